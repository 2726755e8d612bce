// Scenes 6 (after the level) and 7 (end menu).
using UnityEngine;

public static partial class Scenes
{
	// An object that comes along from an earlier scene (DontDestroyOnLoad); a scene started on its own gets one.
	static void Along<T>(string name) where T : Component
	{
		// Looks the object up by name and creates it only when it is absent, so an object carried
		// over from an earlier scene is not doubled.
		if (GameObject.Find(name) == null) Obj(name).AddComponent<T>();
	}

	static partial void AfterLevel()
	{
		Camera();
		var teller = Obj("Storyteller").AddComponent<Script_Storyteller2>();
		teller.gameSkin = Skin("gameSkin");
		// Art fills these six story fields by reflection at 480 by 320; the next call fills two
		// more at the default 64 by 64.
		Art(teller, "Story1 Story2F Story2K Story25 Story3F Story3K", 480, 320);
		Art(teller, "blacklay overlay");
		teller.WaterIcon1 = Tex("WaterIcon1", 24, 24);
		teller.WaterIcon2 = Tex("WaterIcon2", 24, 32);
		teller.WaterIcon3 = Tex("WaterIcon3", 32, 32);
		teller.WaterIcon4 = Tex("WaterIcon4", 40, 40);
		teller.Background = Tex("Background", 200, 200);
		teller.Background2 = Tex("Background2", 180, 110);
		teller.Background3 = Tex("Background3", 190, 60);
		teller.Kuebel = Tex("Kuebel", 120, 110);
		teller.Wasser = Tex("Wasser", 70, 80);
		// The storyteller keeps only the game object of a fresh Script_Language built from the
		// English and German files.
		teller.Texter = Language("Texter").gameObject;
		teller.debug = false;
		Along<Script_ScoreSender>("ScoreSender");
		Along<Script_MusicPlayer>("MusicPlayer");
	}

	static partial void EndMenu()
	{
		Camera();
		// The end menu reuses a Persister carried from the selection scene, or makes an empty one.
		Along<Script_PersistentFacts>("Persister");
		Obj("EndMenu").AddComponent<Script_EndMenu>().gameSkin = Skin("gameSkin");
		var fps = Obj("FPS");
		fps.AddComponent<GUIText>();
		fps.AddComponent<FPSScript>();
	}
}
