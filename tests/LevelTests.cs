/*
 * Plays levels 4 and 5 on new folders with seeded prefs, then inspects the spawned clones, the
 * route mesh, the bucket and the GUI log. Level prepares each run in two passes. The small helpers
 * read back clones by name, the WaterBucket script and the route's normalized time. Several tests
 * run the same inputs for different frame counts and compare the results, so they depend on every
 * run replaying identically from a new folder.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Twenty names joined by '#'. The level is expected to split them into playerNamesArray.
	/// </summary>
	const string Names = "Amani#Bruno#Chiara#Dario#Elif#Femi#Gianna#Hugo#Ines#Jonas#Kofi#Lena#Milo#Nia#Omar#Pia#Rosa#Sami#Tara#Ugo";

	// A level run on a device that carries WaterTotal, the chosen route and character, and the player names.
	static string Level(int scene, float waterTotal, int path, int frames, params string[] input)
	{
		string data = Play.NewData();
		// A zero-frame pass sets up the folder. The prefs are seeded after it, and the second pass
		// then plays the requested frames on the same folder.
		Play.Scene(scene, 0, data);
		PlayerPrefs.SetFloat("WaterTotal", waterTotal);
		PlayerPrefs.SetInt("levelPath", path);
		// Scene 4 plays character 0 and scene 5 plays character 1.
		PlayerPrefs.SetInt("selectedChara", scene - 4);
		PlayerPrefs.SetString("PlayerNames", Names);
		return Play.Scene(scene, frames, data, null, input);
	}

	/// <summary>
	/// Unity appends "(Clone)" to instantiated copies, so this matches the copies of one prefab
	/// exactly, and the overload below matches every copy.
	/// </summary>
	static GameObject[] Clones(string name) { return Engine.All.Where(g => g.name == name + "(Clone)").ToArray(); }
	static GameObject[] Clones() { return Engine.All.Where(g => g.name.EndsWith("(Clone)")).ToArray(); }
	static Script_Water Bucket { get { return Play.Find<Script_Water>("WaterBucket"); } }
	static float RouteTime { get { var d = Play.Find<Script_Pathdummy>("Pathdummy"); return d.getNormalizedTime(PlayerPrefs.GetInt("levelPath")); } }
	static Vector3[] Where(GameObject[] g) { return g.Select(o => o.transform.position).ToArray(); }

	[Fact]
	public void LevelBuildPicksTheTableByWaterTotalPlacesEnemiesAndBuildsThePath()
	{
		string log = Level(4, 260, 0, 2);
		// The log is expected to print 260 and then 5, which is 260 / 50 = 5.2 cut to a whole
		// number. Carriage returns are removed so the pattern matches on either line ending.
		Assert.Contains("\n260\n5\n", log.Replace("\r", ""));
		var clones = Clones();
		Assert.Equal(67, clones.Length);
		// At frame 2 the placed clones are split between hidden and visible ones.
		Assert.Contains(clones, g => !g.active);
		Assert.Contains(clones, g => g.active);
		Assert.All(Clones("Entgegenkommend"), g => Assert.Equal(0f, g.transform.position.y));
		Assert.All(Clones("Stein"), g => Assert.Equal(-1f, g.transform.position.y));
		var mesh = Play.Find<MeshFilter>("PathObj").mesh;
		Assert.Equal(3 * 204, mesh.vertices.Length);
		Assert.Equal(3 * 99 * 6, mesh.triangles.Length);
		Assert.InRange(RouteTime, 0.02f, 0.022f);
		Assert.False(Play.Find<Renderer>("LightWall").enabled);
		Assert.False(Play.Find<Renderer>("PfeilRechts").enabled);
		Assert.Null(GameObject.Find("LandschaftsObjekt"));
		Assert.NotNull(GameObject.Find("LandschaftsObjekt1"));
		// The last argument asks for precision to 2 decimal places.
		Assert.Equal(30f, GameObject.Find("Huette1").transform.eulerAngles.y, 2);
		Assert.Equal(3, Play.Find<Script_Quests_and_Counter>("GameLogic").questItem1);
		Assert.Equal(Names.Split('#'), Play.Find<Script_GameLogic>("GameLogic").playerNamesArray);
		// each route segment's enemies fill its slots from the first
		var slots = (Transform[])typeof(Script_GameLogic).GetField("enemyList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Play.Find<Script_GameLogic>("GameLogic"));
		for (int segment = 0; segment < 100; segment++)
		{
			var filed = slots.Skip(segment * 40).Take(40).Select(t => t != null).ToArray();
			// Sorting booleans in descending order puts true first. A slice therefore equals its
			// sorted copy only when no filled slot follows an empty one: true,true,false passes
			// and true,false,true fails.
			Assert.Equal(filed.OrderByDescending(f => f), filed);
		}
	}

	[Fact]
	public void ThePathDummyWalksEnemiesAppearAheadFadeInAndGoAfter35Seconds()
	{
		Level(4, 0, 0, 2);
		// A 2-frame run gives the counts just after generation.
		int generated = Clones().Length, shown = Clones().Count(g => g.active);
		string log = Level(4, 0, 0, 1760, "1000 show");
		// 1760 frames at 50 per second is 35.2 seconds. The route time should grow by 1.3 × 35.2 /
		// 50 ≈ 0.915 from its start near 0.02, ending near 0.935, within ±0.002.
		Assert.InRange(RouteTime, 0.02f + 1.3f * 35.2f / 50 - 0.002f, 0.02f + 1.3f * 35.2f / 50 + 0.002f);
		var clones = Clones().Where(g => g.name != "Bug(Clone)").ToArray();
		Assert.True(clones.Count(g => g.active) > shown);
		// Fewer clones than were generated means some have been removed. More active clones than
		// at the start means others have appeared.
		Assert.True(clones.Length < generated);
		// An alpha below 1 marks a clone that is still fading in.
		var alpha = clones.Where(g => g.active).Select(g => g.GetComponentsInChildren<MeshRenderer>()[0].material.color.a).ToArray();
		Assert.Contains(alpha, a => a < 1);
		Assert.Contains(alpha, a => a == 1);
		Assert.Matches("DrawTexture .* \\[Bug[12]\\]", log);
	}

	[Fact]
	public void TiltMovesTheCarrierAndSpillsWaterTheVignetteShowsLitres()
	{
		string log = Level(4, 0, 0, 300, "250 tilt 1", "300 show");
		Assert.Equal(-2f, GameObject.Find("Traeger").transform.localPosition.x, 2);
		Assert.NotEqual(0f, GameObject.Find("Frau").transform.localEulerAngles.z, 1);
		Assert.True(Bucket.waterAmount < 0.9f);
		Assert.True(Play.Find<ParticleEmitter>("WaterEmitterLeft").emitted > 0);
		// The expected text is waterAmount × 16 × 0.88 with one decimal, so it tracks whatever
		// water is left after the spill.
		Assert.Contains("\"" + (Bucket.waterAmount * 16 * 0.88f).ToString("0.0") + " L\" style=ScoreFront", log);
	}

	[Fact]
	public void AHitCostsWaterAfterHalfASecondABottleGivesWaterAWalkerIsPushedAside()
	{
		Level(4, 0, 0, 560);
		Assert.True(Play.Find<Animation>("Frau")["Hit"].enabled);
		Assert.Equal(0, Play.Find<ParticleEmitter>("WaterEmitterCenter").emitted);
		float before = Bucket.waterAmount;
		Assert.Contains(Engine.All, g => g.name == "Entgegenkommend_Figur" && g.GetComponent<Script_Enemy_Entgegenkommend_Figur>().sideStep == -0.02f);
		int bottles = Clones("Wasser").Length;
		// The rerun to frame 634 repeats the first 560 frames, so before and bottles still apply.
		// By then the centre emitter has fired 120 particles, the bucket has lost at most 0.01 and
		// one bottle clone is gone.
		Level(4, 0, 0, 634);
		Assert.Equal(120, Play.Find<ParticleEmitter>("WaterEmitterCenter").emitted);
		Assert.InRange(Bucket.waterAmount, before - 0.01f, before);
		Assert.Equal(bottles - 1, Clones("Wasser").Length);
	}

	[Fact]
	public void EnemiesAndSceneryReactAsTheCarrierComes()
	{
		Level(4, 0, 1, 2);
		var snakes = Where(Clones("Schlange"));
		string log = Level(4, 0, 1, 1000, "900 show", "920 touch 240 160", "921 touch 440 200", "922 release");
		// Zip pairs clones by their order in Engine.All, so this depends on the snakes keeping
		// that order between the two runs. One snake is expected to have moved 1.1 units.
		Assert.Contains(Where(Clones("Schlange")).Zip(snakes, Vector3.Distance), d => Math.Abs(d - 1.1f) < 0.01f);
		Assert.Contains(Clones("GiraffeR"), g => Math.Abs(g.transform.Find("GiraffeR_Figur").localEulerAngles.z - 325) < 1);
		var walker = Clones("Entgegenkommend").First(g => g.transform.parent != null);
		Assert.Equal("Pathstuff", walker.transform.parent.name);
		Assert.Contains(walker.transform.Find("Name").GetComponent<TextMesh>().text, Names.Split('#'));
		Assert.Contains(Clones("Stein"), g => g.renderer.material.mainTextureOffset.x > 0);
		Assert.True(Play.Find<Renderer>("PfeilLinks").material.color.a >= 1);
		Assert.NotEqual(10f, GameObject.Find("PfeilLinks").transform.position.z);
		Assert.NotEqual(-200f, Play.Find<MeshFilter>("LandschaftsObjekt1").mesh.vertices[0].x);
		Assert.NotEqual(Vector2.zero, Play.Find<Renderer>("RumpfMirrorAngepasst").material.mainTextureOffset);
		// Only the text from the frame-900 dump onward is searched. A bug is still drawn there,
		// yet no Bug clone remains by frame 1000.
		Assert.Matches("DrawTexture .* \\[Bug[12]\\]", log.Split("GUI of frame 900")[1]);
		Assert.Empty(Clones("Bug"));

		// Route 2, route 1 over a longer run and route 0 each check their own enemy kinds.
		Level(4, 0, 2, 900);
		Assert.NotEmpty(Clones("Kaktus"));

		Level(4, 0, 1, 1500);
		Assert.Contains(Clones("Loewe"), g => g.transform.Find("Loewe_Figur").renderer.material.mainTextureOffset.y > 0);

		Level(4, 0, 0, 400);
		Assert.Contains(Clones("Loewe2"), g => g.transform.Find("Loewe2_Sprung") == null && g.transform.Find("Loewe2_Ziel").renderer.material.mainTextureOffset == Vector2.zero);
	}

	[Fact]
	public void TachoButtonsStepTheSpeedAndPPauses()
	{
		// Two tacho clicks at 450 210 raise the speed to 2.3 and the feet animation to 13. P at
		// frame 250 pauses the game by setting timeScale to 0.
		string log = Level(4, 0, 0, 300, "100 click 450 210", "200 click 450 210", "250 key P", "300 show");
		Assert.Equal(2.3f, Play.Find<Script_Pathdummy>("Pathdummy").GetSpeed(0), 3);
		Assert.Equal(13f, Play.Find<Script_Animation_Feet>("RumpfMirrorAngepasst").animationSpeed);
		Assert.Contains("[NewTacho3]", log);
		Assert.Equal(0f, Time.timeScale);
		float paused = RouteTime;
		// In the same run, a second P resumes play and the click at 450 290 lowers the speed to
		// 1.7. The route must then move past the paused position.
		Level(4, 0, 0, 300, "100 click 450 210", "200 click 450 210", "250 key P", "260 key P", "270 click 450 290");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1.7f, Play.Find<Script_Pathdummy>("Pathdummy").GetSpeed(0), 3);
		Assert.True(RouteTime > paused);
	}

	[Fact]
	public void AtTheEndTheLitresAreSavedAndTheNextSceneLoads()
	{
		string log = Level(4, 0, 0, 1150, "2 click 450 210", "3 click 450 210", "1035 show");
		// This is everything after the frame-1035 marker, so it also holds the later LoadLevel
		// line.
		var end = log.Split("GUI of frame 1035")[1];
		Assert.Contains("\"" + PlayerPrefs.GetFloat("currentWater").ToString("0.0") + " L\" style=ScoreFront", end);
		Assert.Contains("LoadLevel 6", end);
	}

	[Fact]
	public void DifficultyIsWaterTotalOver50UpToTheEleventhTable()
	{
		// 450 / 50 = 9 and 500 / 50 = 10 choose different tables. 5000 gives the same clone count
		// as 500, so the table choice has stopped rising by then.
		var counts = new[] { 450f, 500f, 5000f }.Select(w => { Level(4, w, 1, 1); return Clones().Length; }).ToArray();
		Assert.True(counts[0] < counts[1]);
		Assert.Equal(counts[1], counts[2]);
	}

	[Fact]
	public void LowercaseLettersOfEvenCodePlacesAreMirrored()
	{
		Level(4, 0, 0, 1);
		Assert.Contains(Clones("Stein"), g => g.transform.localScale.x == -1);
		Assert.Contains(Clones("Stein"), g => g.transform.localScale.x == 1);
		// Some Stein copies are mirrored and some are not. These kinds are never mirrored, and
		// Loewe2L always is.
		Assert.All(Clones("Giraffe").Concat(Clones("GiraffeR")).Concat(Clones("Loewe2")), g => Assert.Equal(1f, g.transform.localScale.x));
		Assert.All(Clones("Loewe2L"), g => Assert.Equal(-1f, g.transform.localScale.x));
	}

	[Fact]
	public void TheWomanCarries16LitresABucketTheKid12()
	{
		Assert.Contains("\"13.4 L\" style=ScoreFront", Level(4, 0, 0, 2, "2 show"));
		Assert.Contains("\"10.0 L\" style=ScoreFront", Level(5, 0, 0, 2, "2 show"));
	}

	[Fact]
	public void AnEmptyBucketShowsTheLoseScreenFLoadsTheMenuATouchTheChanger()
	{
		// Tilting right, then left, then right again is expected to empty the bucket by frame 439.
		string[] tilts = { "250 tilt 1", "300 tilt -1", "350 tilt 1" };
		string log = Level(4, 0, 0, 440, tilts.Concat(new[] { "439 show", "440 key F" }).ToArray());
		Assert.Contains("\"Your bucket is empty! Tap to continue.\" style=ScoreFront2", log);
		// Trim drops the trailing newline, so the last log line is the load.
		Assert.EndsWith("LoadLevel 1", log.Trim());
		log = Level(4, 0, 0, 440, tilts.Concat(new[] { "440 touch 240 160" }).ToArray());
		Assert.EndsWith("LoadLevel 9", log.Trim());
	}

	[Fact]
	public void EveryRouteTableHoldsSixtyFourRowsOfThreeFiveLanePatterns()
	{
		Play.Scene(9, 0);
		var logic = new GameObject("Tables").AddComponent<Script_GameLogic>();
		var tables = typeof(Script_GameLogic).GetMethods().Where(m => m.Name.StartsWith("setEnemiesPath") && m.Name.Contains("Dif")).ToArray();
		// Thirty-three public table methods are found by name. Each must return 192 = 64 rows × 3
		// patterns, and every pattern has five characters.
		Assert.Equal(33, tables.Length);
		foreach (var table in tables)
		{
			// The methods return a UnityScript Array, which ToBuiltin converts to string[].
			var patterns = (string[])((UnityScript.Lang.Array)table.Invoke(logic, null)).ToBuiltin(typeof(string));
			Assert.Equal(192, patterns.Length);
			Assert.All(patterns, p => Assert.Equal(5, p.Length));
		}
	}
}
