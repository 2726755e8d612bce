// The scenes of the build settings, as a released build holds them: only the objects and fields the
// scripts look up, with blank placeholder art and the language files of the main code.
using System;
using System.IO;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// Copied into the streamingON field of the splash, main menu and level scripts when their
	/// scenes are built.
	/// </summary>
	public static bool streaming;

	/// <summary>
	/// Builds the scene for level 0 to 9; any other number builds nothing.
	/// </summary>
	public static void Build(int level)
	{
		switch (level)
		{
			case 0: Splash(); break;
			case 1: MainMenu(); break;
			case 2: Selection(); break;
			case 3: Story(); break;
			case 4: Level(0); break;
			case 5: Level(1); break;
			case 6: AfterLevel(); break;
			case 7: EndMenu(); break;
			case 8: MainMenuLater(); break;
			case 9: Changer(); break;
		}
	}

	/// <summary>
	/// These bodies are in the other Scenes files; a partial method left without a body is called
	/// nowhere.
	/// </summary>
	static partial void MainMenu();
	static partial void Selection();
	static partial void Story();
	static partial void Level(int character);
	static partial void AfterLevel();
	static partial void EndMenu();
	static partial void MainMenuLater();

	static GameObject Obj(string name, string tag = null, GameObject parent = null)
	{
		var g = new GameObject(name);
		if (tag != null) g.tag = tag;
		if (parent != null) g.transform.parent = parent.transform;
		return g;
	}

	/// <summary>
	/// The position is set after parenting, so it is relative to the parent, or to the world when
	/// there is none.
	/// </summary>
	static GameObject Obj(string name, Vector3 position, string tag = null, GameObject parent = null)
	{
		var g = Obj(name, tag, parent);
		g.transform.localPosition = position;
		return g;
	}

	/// <summary>
	/// Blank textures default to 64 by 64 and carry the given name.
	/// </summary>
	static Texture2D Tex(string name, int width = 64, int height = 64) { return new Texture2D(width, height) { name = name }; }

	// Blank pictures for the script's texture fields of these names.
	static void Art(object script, string names, int width = 64, int height = 64)
	{
		// Each name must be a public instance field of the script's type. GetField returns null
		// for any other name, and SetValue then throws.
		foreach (var name in names.Split(' ')) script.GetType().GetField(name).SetValue(script, Tex(name, width, height));
	}

	static GUISkin Skin(string name) { return new GUISkin { name = name }; }

	static GameObject Camera()
	{
		var g = Obj("Main Camera", "MainCamera");
		g.AddComponent<Camera>();
		return g;
	}

	static TextAsset LanguageFile(string file)
	{
		return new TextAsset { name = file, text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Languages", file + ".txt")) };
	}

	static Script_Language Language(string name)
	{
		var language = Obj(name).AddComponent<Script_Language>();
		// The two arrays pair up by index: "en" with English and "de" with German.
		language.languageStrings = new[] { "en", "de" };
		language.languageFiles = new[] { LanguageFile("English"), LanguageFile("German") };
		return language;
	}

	static Script_Stream_Image Stream(string name)
	{
		var stream = Obj(name).AddComponent<Script_Stream_Image>();
		stream.adTextureWolke = Tex("SponsorCloud");
		stream.adTextureIcon = Tex("SponsorIcon");
		stream.adTextureBanner1 = Tex("SponsorInfoLogo");
		stream.adTextureBanner2 = Tex("SponsorInfoImage");
		stream.adTextureBlache = Tex("SponsorInGame");
		stream.adTextureSplash = Tex("SponsorSplash", 480, 320);
		stream.adTextureSplashWV = Tex("SponsorSplashWV", 480, 320);
		stream.adTextureBrunnen = Tex("BrunnenBild");
		return stream;
	}

	static void Splash()
	{
		Camera();
		// The level's build looks for an object of this name to load the sponsor texture.
		Stream("Persistent_Ressource");
		var splash = Obj("Splashscreen").AddComponent<Script_Splashscreen>();
		splash.SplashScreen1 = Tex("SplashScreen1", 480, 320);
		splash.SplashScreen2 = Tex("SplashScreen2", 480, 320);
		splash.ShowScreen = splash.SplashScreen1;
		splash.blacklay = Tex("blacklay");
		splash.whitelay = Tex("whitelay");
		splash.guiHudle = Skin("guiHudle");
		splash.Language = Language("Singleton_TextData").gameObject;
		splash.debug = false;
		splash.streamingON = streaming;
		// These are made here at the start; later scenes make them through Along only when they
		// are missing.
		Obj("MusicPlayer").AddComponent<Script_MusicPlayer>();
		Obj("ScoreSender").AddComponent<Script_ScoreSender>();
		Obj("FileAccess").AddComponent<Script_FileAccess>();
	}

	static void Changer()
	{
		Camera();
		Obj("Changer").AddComponent<Script_Changer>();
	}
}
