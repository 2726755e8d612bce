/*
 * Runs the after-level scene 6, the end menu scene 7 and the scene 0 objects from scripted input,
 * then checks the log, the prefs and the order of loaded levels. Data gives each test a new folder
 * holding the prefs a finished level leaves. taps is a shared opening that OnlineTests also puts
 * before its own inputs.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class AfterTests
{
	// What the level (and scene 0) leave in the prefs before scene 6 or 7.
	internal static string Data(float water, int chara, string mail = null)
	{
		string data = Play.NewData();
		Engine.Reset(data, null);
		PlayerPrefs.SetFloat("currentWater", water);
		PlayerPrefs.SetFloat("WaterTotal", 10f);
		PlayerPrefs.SetFloat("CouponMaximum", 140f);
		PlayerPrefs.SetInt("selectedChara", chara);
		// A mail also stores a player name. With both set, the scene is expected to skip the name
		// and mail popup, as the second test confirms by finding no TextField.
		if (mail != null) { PlayerPrefs.SetString("eMail", mail); PlayerPrefs.SetString("PlayerName", "Bo"); }
		return data;
	}

	/// <summary>
	/// Each entry is a frame, an action and its arguments. These are four touch and release pairs
	/// at 240 160, from frame 10 to frame 41.
	/// </summary>
	internal static readonly string[] taps = { "10 touch 240 160", "11 release", "20 touch 240 160", "21 release", "30 touch 240 160", "31 release", "40 touch 240 160", "41 release" };

	[Fact]
	public void AfterLevelCountsTheWaterAsksForNameAndMailSendsTheScoreAndReplays()
	{
		// The shows at frames 5, 120 and 455 split the log into shows[1], shows[2] and shows[3].
		// shows[0] is the text before the first dump.
		string log = Play.Scene(6, 470, Data(1f, 0), null, taps.Concat(new[] { "5 show", "120 show",
			"450 type 300 100 Anna Maria", "451 type 300 140 anna@example.org", "455 show", "460 click 300 180", "465 click 240 140" }).ToArray());
		var shows = log.Split("--- GUI of frame ");
		Assert.Contains("[Story1]", shows[1]);
		Assert.Contains("\"1.0 L\"", shows[2]);
		// Counts the GUI lines that draw the icon with no alpha setting, which are the full icons.
		// At frame 120, with 1.0 L still shown, the counts are 5, 4, 0. By frame 455, at 0.0 L,
		// they are 2, 5, 0.
		Func<string, string, int> full = (show, icon) => show.Split('\n').Count(l => l.Contains("[" + icon + "]") && !l.Contains("alpha"));
		Assert.Equal(new[] { 5, 4, 0 }, new[] { full(shows[2], "WaterIcon1"), full(shows[2], "WaterIcon2"), full(shows[2], "WaterIcon3") });
		Assert.Equal(new[] { 2, 5, 0 }, new[] { full(shows[3], "WaterIcon1"), full(shows[3], "WaterIcon2"), full(shows[3], "WaterIcon3") });
		Assert.Contains("\"0.0 L\"", shows[3]);
		Assert.Contains("TextField (253, 95, 153, 25) \"Anna Maria\"", shows[3]);
		Assert.Equal("Anna Maria", PlayerPrefs.GetString("PlayerName"));
		Assert.Equal("anna@example.org", PlayerPrefs.GetString("eMail"));
		Assert.Contains("ScoreSender -- SendData()", log);
		Assert.Contains("StoryTeller2 1 10", log);
		// The load list starts with the scene itself. Character 0 replays level 4, the level that
		// LevelTests plays with selectedChara 0.
		Assert.Equal(new[] { 6, 4 }, Play.Loads(log).Take(2));
	}

	[Fact]
	public void SavedMailSkipsThePopupShareButtonPostsAndMenuLoadsTheMainMenu()
	{
		string log = Play.Process(6, 620, Data(1f, 1, "bo@example.org"), null, taps.Concat(new[] { "200 click 300 250", "201 prefs", "560 show", "610 click 240 190" }).ToArray());
		Assert.Contains("javabridge: post to Facebook", log);
		// 11.0 is WaterTotal 10 from Data plus the 1 litre of currentWater.
		Assert.Contains("pref fbcaption = Water carried so far: 11.0 liters of water", log);
		Assert.Contains("[Story3K]", log);
		Assert.DoesNotContain("TextField", log);
		Assert.Contains("ScoreSender -- SendData()", log);
		// CouponMaximum is 140, far above 11 litres, so no coupon request is expected.
		Assert.DoesNotContain("get coupon", log);
		Assert.Equal(new[] { 6, 1 }, Play.Loads(log).Take(2));
	}

	[Fact]
	public void EndMenuShowsTheLitresAndLoadsReplayByCharacterOrTheLaterMenu()
	{
		string data = Data(2.96f, 1);
		string log = Play.Scene(7, 12, data, null, "2 show", "10 click 150 160");
		Assert.Contains("Label (140, 40, 200, 40) \"Level Geschafft\"", log);
		// 2.96 litres is expected to show as the whole number 3.
		Assert.Contains("\"3 Liter Wasser\"", log);
		// Character 1 replays level 5, and the button at 320 160 loads scene 8 instead.
		Assert.Equal(new[] { 7, 5 }, Play.Loads(log).Take(2));
		Assert.Equal(new[] { 7, 8 }, Play.Loads(Play.Scene(7, 6, data, null, "5 click 320 160")));
	}

	[Fact]
	public void FpsTextIsSetEveryHalfSecondAndWithoutGuiTextTheScriptSwitchesOff()
	{
		// The dumps at frames 24 and 26 fall on either side of the first update: the text is empty
		// first, then 50.00. At 50 frames per second, frame 25 is half a second in.
		string log = Play.Scene(7, 60, null, null, "24 show", "26 show");
		var shows = log.Split("--- GUI of frame ");
		Assert.Contains("GUIText FPS \"\"", shows[1]);
		Assert.Contains("GUIText FPS \"50.00\"", shows[2]);

		var fps = new GameObject("NoText").AddComponent<FPSScript>();
		Engine.Frame();
		Assert.False(fps.enabled);
		Assert.Contains("FramesPerSecond needs a GUIText component!", Engine.Log.ToString());
	}

	[Fact]
	public void FileAccessCreatesAchievementPrefsAndKeepsWaterTotalAndHighscore()
	{
		string data = Play.NewData();
		Play.Scene(0, 3, data);
		// The default of -1 tells a missing key apart from one that was created as 0.
		Assert.All(Enumerable.Range(1, 5), i => Assert.Equal(0, PlayerPrefs.GetInt("Achievement" + i, -1)));
		PlayerPrefs.SetInt("Achievement2", 1);
		Play.Scene(0, 3, data);
		var files = Play.Find<Script_FileAccess>("FileAccess");
		Assert.True(files.ach2);
		Assert.False(files.ach1);
		// With the key deleted, addWater starts from zero: 2.5 + 1 = 3.5.
		PlayerPrefs.DeleteKey("WaterTotal");
		files.addWater(2.5f);
		files.addWater(1f);
		Assert.Equal(3.5f, PlayerPrefs.GetFloat("WaterTotal"));
		// The highscore keeps the maximum: 3 stays when 2 is offered, and 4 replaces it.
		files.waterHighscore(3f);
		files.waterHighscore(2f);
		Assert.Equal(3f, PlayerPrefs.GetFloat("WaterHighscore"));
		files.waterHighscore(4f);
		Assert.Equal(4f, PlayerPrefs.GetFloat("WaterHighscore"));
	}

	[Fact]
	public void MusicPlayerComesAlongFollowingTheCameraAndGoesWhenALevelLoads()
	{
		Play.Scene(0, 520);
		Assert.Equal(1, Application.loadedLevel);
		var music = GameObject.Find("MusicPlayer");
		Assert.Equal(GameObject.Find("Main Camera").transform.position, music.transform.position);
		Application.LoadLevel(4);
		Engine.Frame();
		Engine.Frame();
		// A destroyed UnityEngine.Object converts to false, so this checks that loading level 4
		// removed the player.
		Assert.False(music);
	}
}
