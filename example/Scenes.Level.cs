// Scenes 4 and 5: the level, woman (0) or kid (1). Script_GameLogic builds the route from the prefabs.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// The clip names, indexed by route. The level path number picks one, and the dummy, its target
	/// and each oncoming walker hold all three clips under these names.
	/// </summary>
	static readonly string[] routeNames = { "Route1", "Route2", "Route3" };

	// The three routes: keyed positions at even speed, turned along the way, 50 s long.
	static readonly Vector3[][] routes =
	{
		new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 40), new Vector3(15, 0, 70), new Vector3(15, 0, 110), new Vector3(0, 0, 140), new Vector3(0, 0, 160) },
		new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 30), new Vector3(-20, 0, 60), new Vector3(-20, 0, 100), new Vector3(-5, 0, 130), new Vector3(-5, 0, 160) },
		new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 50), new Vector3(10, 0, 80), new Vector3(-10, 0, 120), new Vector3(-10, 0, 160) },
	};

	/// <summary>
	/// Keys each point at a time proportional to the distance walked so far, so the speed is even.
	/// Route 1 is 167.08 long, so its second point, 40 along, comes at 40 / 167.08 * 50 = 11.97 s.
	/// Each key faces the next point, and the last key keeps the last leg's heading. The method
	/// needs at least two points, with no two neighbours equal.
	/// </summary>
	static AnimationClip Route(Vector3[] points, float length)
	{
		var clip = new AnimationClip { length = length };
		float total = 0, at = 0;
		for (int i = 1; i < points.Length; i++) total += Vector3.Distance(points[i - 1], points[i]);
		for (int i = 0; i < points.Length; i++)
		{
			if (i > 0) at += Vector3.Distance(points[i - 1], points[i]);
			var heading = i + 1 < points.Length ? points[i + 1] - points[i] : points[i] - points[i - 1];
			clip.AddKey(length * at / total, points[i], Quaternion.LookRotation(heading));
		}
		return clip;
	}

	/// <summary>
	/// Two keys at the origin turn about z from `from` to `to` degrees; HinHer swings from 45 to
	/// -45 over 1 s.
	/// </summary>
	static AnimationClip Lean(float length, float from, float to)
	{
		var clip = new AnimationClip { length = length };
		clip.AddKey(0, Vector3.zero, Quaternion.Euler(0, 0, from));
		clip.AddKey(length, Vector3.zero, Quaternion.Euler(0, 0, to));
		return clip;
	}

	/// <summary>
	/// Arguments come in name and clip pairs; an odd count or a wrong type throws.
	/// </summary>
	static Animation Clips(GameObject g, params object[] nameClip)
	{
		var a = g.AddComponent<Animation>();
		for (int i = 0; i < nameClip.Length; i += 2) a.AddClip((AnimationClip)nameClip[i + 1], (string)nameClip[i]);
		return a;
	}

	/// <summary>
	/// Each shape's texture shares its name. A size above 0 adds a collider of size by size, 2
	/// high.
	/// </summary>
	static GameObject Shape(string name, GameObject parent, Vector3 position, string tag = null, float size = 0)
	{
		var g = Obj(name, position, tag, parent);
		g.AddComponent<MeshRenderer>().material.mainTexture = Tex(name);
		if (size > 0) g.AddComponent<BoxCollider>().size = new Vector3(size, 2, size);
		return g;
	}

	/// <summary>
	/// Sets the sprite frame count that the enemy and feet scripts step through.
	/// </summary>
	static GameObject Frames(GameObject g, int frames) { g.AddComponent<Script_SpriteHandler>().animationFrames = frames; return g; }

	static GameObject Prefab(GameObject g) { Engine.Prefab(g); return g; }

	/// <summary>
	/// The body carries T, the Enemy tag and two lean clips named after clip with Woman and Kind
	/// added, the second leaning 10 degrees less. The fader on the root gets the body and a head 2
	/// above it.
	/// </summary>
	static GameObject Giraffe<T>(string name, string clip) where T : MonoBehaviour
	{
		var root = Obj(name);
		var body = Shape(name + "_Figur", root, Vector3.zero, "Enemy", 0.8f);
		Frames(body, 2).AddComponent<T>();
		Clips(body, clip + "Woman", Lean(1, 0, -35), clip + "Kind", Lean(1, 0, -25));
		var fader = root.AddComponent<CameraFader_Giraffe>();
		fader.Grafik1 = body;
		fader.Grafik2 = Shape(name + "_Kopf", body, new Vector3(0, 2, 0));
		return Prefab(root);
	}

	/// <summary>
	/// A side of -1 mirrors the whole root, so the lion starts at +3 and lands at -3.
	/// Script_Enemy_Lion2 reads the parent's x scale to jump that way.
	/// </summary>
	static GameObject Lion2(string name, float side)
	{
		var root = Obj(name);
		root.transform.localScale = new Vector3(side, 1, 1);
		var lion = Shape(name + "_Sprung", root, new Vector3(-3, 0, 0), "Enemy", 0.8f).AddComponent<Script_Enemy_Lion2>();
		lion.Grafik1 = Shape(name + "_Sitzt", root, new Vector3(-3, 0, 0));
		lion.Grafik2 = Shape(name + "_Ziel", root, new Vector3(3, 0, 0));
		return Prefab(root);
	}

	/// <summary>
	/// The oncoming walker holds all three route clips, a 5-frame figure and a name TextMesh 2.2
	/// above. The level's build places it on the path dummy's spot instead of in a lane.
	/// </summary>
	static GameObject Walker(AnimationClip[] clips)
	{
		var root = Obj("Entgegenkommend");
		root.AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);
		Clips(root, routeNames[0], clips[0], routeNames[1], clips[1], routeNames[2], clips[2]);
		var walker = root.AddComponent<Script_Enemy_Entgegenkommend>();
		var figure = Shape("Entgegenkommend_Figur", root, Vector3.zero, "Enemy", 0.8f);
		figure.AddComponent<Script_Enemy_Entgegenkommend_Figur>();
		Frames(figure, 5);
		walker.figur = figure.transform;
		walker.TextObjekt = Shape("Name", root, new Vector3(0, 2.2f, 0));
		walker.TextObjekt.AddComponent<TextMesh>();
		walker.TextObjekt.AddComponent<CameraScript_Entgegenkommend>().Grafik1 = walker.TextObjekt;
		return Prefab(root);
	}

	/// <summary>
	/// A character of 0 builds the woman and 1 builds the kid, with their own feet sprites.
	/// </summary>
	static partial void Level(int character)
	{
		var logic = Obj("GameLogic");
		var game = logic.AddComponent<Script_GameLogic>();
		logic.AddComponent<Script_Quests_and_Counter>();
		game.debug = false;
		game.streamingON = streaming;
		game.playerNamesArray = new string[0];
		// One hut angle per route, chosen by levelPath in the level's build.
		game.hutAngles = new[] { new Vector3(0, 30, 0), new Vector3(0, 150, 0), new Vector3(0, 270, 0) };
		game.WDWGuiStyle = Skin("WDWGuiStyle");
		game.Brownlay = Tex("Brownlay");
		game.LooseImage = Tex("LooseImage", 256, 128);
		game.NewTachoBG = Tex("NewTachoBG", 100, 130);
		Art(game, "NewTacho1 NewTacho2 NewTacho3 NewTachoPlus NewTachoMinus", 40, 40);

		var selected = Obj("selected_Objects", "neu_Selection").AddComponent<Script_PersistentFacts>();
		// The selection object stores the chosen character for the level scripts.
		selected.selectedChara = character;
		Language("Language_Storage");
		Language("Singleton_LanguageAssets");
		Stream("persistent_Ressource_Stream");

		// The routes: the path dummy walks them, its target a step ahead; the path mesh and oncoming walkers use them.
		var clips = routes.Select(r => Route(r, 50)).ToArray();
		var pathstuff = Obj("Pathstuff");
		var path = Obj("PathObj", null, pathstuff);
		path.AddComponent<MeshFilter>();
		path.AddComponent<MeshRenderer>().material.mainTexture = Tex("Path");
		path.AddComponent<Animation>();
		game.pathObject = path.transform;
		var dummy = Obj("Pathdummy");
		var target = Obj("PathdummyTarget");
		// The dummy and its target get the same clips; the build samples both at one time before
		// lookAt.
		Clips(dummy, routeNames[0], clips[0], routeNames[1], clips[1], routeNames[2], clips[2]);
		Clips(target, routeNames[0], clips[0], routeNames[1], clips[1], routeNames[2], clips[2]);
		var walk = dummy.AddComponent<Script_Pathdummy>();
		walk.targ = target.transform;
		walk.levelPathClips = routeNames;
		game.pathDummyTarget = target.transform;

		// The camera rides the dummy, 3 up and 6 behind, tilted 15 degrees down.
		var camera = Camera();
		camera.transform.parent = dummy.transform;
		camera.transform.localPosition = new Vector3(0, 3, -6);
		camera.transform.localRotation = Quaternion.Euler(15, 0, 0);
		// Both boxes move with the dummy, 8 and 14 units ahead. They are 12 wide, so they cover
		// all five lanes at -2.2 to 2.2; a snake launches when it touches the Trigger box.
		Obj("Trigger", new Vector3(0, 0, 8), "Trigger", dummy).AddComponent<BoxCollider>().size = new Vector3(12, 4, 1);
		Obj("Doppeltrigger", new Vector3(0, 0, 14), "Doppeltrigger", dummy).AddComponent<BoxCollider>().size = new Vector3(12, 4, 1);

		// The carrier: its holder is moved sideways, it leans (HinHer) and carries the bucket.
		var holder = Obj("Traeger", null, dummy);
		var carrier = Shape(character == 0 ? "Frau" : "Kind", holder, Vector3.zero, "Spieler", 0.8f);
		Clips(carrier, "HinHer", Lean(1, 45, -45), "Hit", new AnimationClip { length = 0.5f }, "Idle", new AnimationClip());
		carrier.AddComponent<Script_Mainchar>();
		// Lion2 looks up this marker by name as the player; it sits 1.7 above the carrier.
		Obj("FrauHight", new Vector3(0, 1.7f, 0), null, carrier);
		// The woman has one feet sprite and the kid two, each of 8 frames.
		foreach (var feet in character == 0 ? new[] { "RumpfMirrorAngepasst" } : new[] { "RumpfMirror.1", "OberkoerperMirror.1" })
		{
			Frames(Shape(feet, carrier, Vector3.zero), 8).AddComponent<Script_Animation_Feet>();
		}
		var bucketParent = Obj("WaterBucketParent", new Vector3(0, 1.9f, 0), null, carrier);
		var bucket = Shape("WaterBucket", bucketParent, Vector3.zero);
		bucket.AddComponent<MeshFilter>();
		var water = bucket.AddComponent<Script_Water>();
		water.playerTransform = carrier.transform;
		water.WaterBucketParent = bucketParent;
		water.waterEmitterLeft = Obj("WaterEmitterLeft", new Vector3(-0.4f, 1, 0), null, bucketParent).transform;
		water.waterEmitterRight = Obj("WaterEmitterRight", new Vector3(0.4f, 1, 0), null, bucketParent).transform;
		water.waterEmitterCenter = Obj("WaterEmitterCenter", new Vector3(0, 1, 0), null, bucketParent).transform;
		// Each of the three emitters gets a ParticleEmitter.
		foreach (var e in new[] { water.waterEmitterLeft, water.waterEmitterRight, water.waterEmitterCenter }) e.gameObject.AddComponent<ParticleEmitter>();
		game.KesselScript = water;

		var vignette = Obj("Vignette").AddComponent<Script_Vignette>();
		vignette.WDWGuiStyle = game.WDWGuiStyle;
		vignette.vignette = Tex("Vignette", 480, 320);
		vignette.shower = Tex("Shower", 140, 50);
		vignette.Kessel = bucket;

		// The scenery.
		Shape("LightWall", null, new Vector3(0, 0, 150));
		foreach (var arrow in new[] { "PfeilLinks", "PfeilRechts" }) Shape(arrow, null, new Vector3(0, 1, 10)).AddComponent<Script_Pfeil>();
		foreach (var land in new[] { "LandschaftsObjekt", "LandschaftsObjekt1", "LandschaftsObjekt2" })
		{
			var l = Shape(land, null, new Vector3(0, 0, 400));
			// A 400 by 60 quad of two triangles, 400 ahead; its texture coordinates are all zero.
			l.AddComponent<MeshFilter>().mesh = new Mesh { vertices = new[] { new Vector3(-200, 0, 0), new Vector3(-200, 60, 0), new Vector3(200, 60, 0), new Vector3(200, 0, 0) }, uv = new Vector2[4], triangles = new[] { 0, 1, 2, 0, 2, 3 } };
			l.AddComponent<Script_Waber>();
		}
		// These are tagged Hut so the level's build turns them to the route's hut angle.
		Shape("Huette1", null, new Vector3(-8, 0, 20), "Hut");
		Shape("Huette2", null, new Vector3(8, 0, 150), "Hut");
		// The level's build takes its ending position from this object, and the sponsor texture
		// goes on the two Blache shapes.
		var sponsor = Obj("Sponsor", new Vector3(0, 0, 165));
		game.BlacheObjekt1 = Shape("Blache1", sponsor, new Vector3(-3, 2, 0));
		game.BlacheObjekt2 = Shape("Blache2", sponsor, new Vector3(3, 2, 0));

		// The prefabs, in the order of the level code "aAsSrRwW?GlL?P?ChH?p?g?c", kept out of the scene.
		var cactus = Prefab(Shape("Kaktus", null, Vector3.zero, "Enemy", 0.6f));
		var bottle = Obj("Wasser");
		Shape("Flasche", bottle, Vector3.zero, "Water", 0.6f);
		Prefab(bottle);
		var monkey = Obj("Affe");
		var ape = Shape("Affe_Figur", monkey, Vector3.zero, "Enemy", 0.8f).AddComponent<Script_Enemy_Affe>();
		Frames(ape.gameObject, 4);
		ape.Kaktus = cactus;
		ape.Wasserflasche = bottle;
		var snake = Obj("Schlange");
		Frames(Shape("Schlange_Figur", snake, Vector3.zero, "Enemy", 0.8f), 4).AddComponent<Script_Enemy_Snake>();
		var rock = Shape("Stein", null, Vector3.zero, "Enemy", 0.8f);
		rock.AddComponent<Script_Enemy_Rock>();
		var lion = Obj("Loewe");
		var lionFigure = Shape("Loewe_Figur", lion, Vector3.zero, "Enemy", 0.8f);
		lionFigure.AddComponent<Script_SpriteHandlerH>().animationFrames = 4;
		lionFigure.AddComponent<Script_Enemy_Lion>();
		// Each entry is enemies[index / 2] for a letter of the level code: 'a' and 'A' give the
		// monkey, 'C' gives the walker at 7, and 'c' gives the cactus at 11. The bottle and the
		// cactus are also the monkey's Wasserflasche and Kaktus.
		game.enemies = new[]
		{
			Prefab(monkey), Prefab(snake), Prefab(rock), bottle, Giraffe<Script_Enemy_Giraffe>("Giraffe", "Animation_Enemy_Giraffe"),
			Prefab(lion), Lion2("Loewe2", 1), Walker(clips), Prefab(Shape("Huette", null, Vector3.zero)), Lion2("Loewe2L", -1),
			Giraffe<Script_Enemy_GiraffeR>("GiraffeR", "Animation_Enemy_GiraffeR"), cactus,
		}.Select(g => g.transform).ToArray();
		// The bug is made a prefab and handed to the game logic.
		var bug = Obj("Bug").AddComponent<Script_Bug>();
		bug.bugTexture1 = Tex("Bug1");
		bug.bugTexture2 = Tex("Bug2");
		game.Bug = Prefab(bug.gameObject);
	}
}
