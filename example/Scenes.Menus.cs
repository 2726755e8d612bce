// The menus: main menu (1), selection (2), story (3) and the later main menu (8).
using System.Globalization;
using UnityEngine;

public static partial class Scenes
{
	// Icon, label, the globe angle that turns the icon to the camera, latitude, label text id; in the scripts' flag order.
	const string MenuIcons = "IconSpiel LabelSpiel 44 0 0;IconWorldVision LabelWorldVision 21.5 -25 1;IconWater LabelStatistik 331.5 0 2;IconSponsor LabelSponsor 60.5 25 3;"
		+ "IconHelp LabelHilfe 281.5 0 4;IconAchievement LabelAchievement 151 25 5;IconHighscore LabelHighscore 14.5 25 6;IconFace LabelFace 131 0 8";

	/// <summary>
	/// Spherical placement: angle turns around the y axis and latitude lifts toward y. Angle 0 at
	/// latitude 0 gives (0, 0, -radius), the point facing the camera at z -11.2, and angle 90 gives
	/// (radius, 0, 0).
	/// </summary>
	static Vector3 OnGlobe(float angle, float latitude, float radius)
	{
		float a = angle * Mathf.Deg2Rad, l = latitude * Mathf.Deg2Rad;
		return new Vector3(Mathf.Cos(l) * Mathf.Sin(a), Mathf.Sin(l), -Mathf.Cos(l) * Mathf.Cos(a)) * radius;
	}

	/// <summary>
	/// An empty object with a renderer, placed under the parent when one is given.
	/// </summary>
	static GameObject Part(string name, GameObject parent)
	{
		var g = Obj(name, null, parent);
		g.AddComponent<MeshRenderer>();
		return g;
	}

	// Camera before the fly-in, the globe (radius 3) with its icons on the surface and a label above each; gives the labels.
	static GameObject[] Globe(string icons)
	{
		// The camera stands 11.2 in front of the globe's centre, 8.2 from its surface.
		Camera().transform.position = new Vector3(0, 0, -11.2f);
		var globe = Obj("Weltkugel");
		globe.AddComponent<SphereCollider>().radius = 3f;
		// There is one label per entry, in entry order, so callers index the result by the entry's
		// position in the string.
		var specs = icons.Split(';');
		var labels = new GameObject[specs.Length];
		for (int i = 0; i < specs.Length; i++)
		{
			// Each entry splits on single spaces into five fields; a missing field makes the
			// indexing or parsing below throw.
			var s = specs[i].Split(' ');
			float angle = float.Parse(s[2], CultureInfo.InvariantCulture), latitude = float.Parse(s[3], CultureInfo.InvariantCulture);
			// Icons sit on the globe's surface with a collider of radius 0.4. Their labels go 12
			// degrees higher and 0.3 further out.
			Obj(s[0], OnGlobe(angle, latitude, 3f), "Icon", globe).AddComponent<SphereCollider>().radius = 0.4f;
			var label = labels[i] = Part(s[1], globe);
			label.tag = "Label";
			label.transform.localPosition = OnGlobe(angle, latitude + 12f, 3.3f);
			label.AddComponent<BoxCollider>().size = new Vector3(0.6f, 0.25f, 0.05f);
			var script = label.AddComponent<LabelScript>();
			script.TextShower = Part("TextShower", label);
			script.TextShower.AddComponent<TextMesh>();
			script.BackSide = Part("BackSide", label);
			script.Cordel = Part("Cordel", label);
			// activationNumber comes from the fifth field.
			script.activationNumber = int.Parse(s[4]);
		}
		return labels;
	}

	static partial void MainMenu()
	{
		Language("Singleton_TextData");
		// Eight entries give eight labels, l[0] to l[7], in the order of MenuIcons.
		var l = Globe(MenuIcons);
		var menu = Obj("MasterObject").AddComponent<MainMenuScene>();
		menu.debug = false;
		menu.streamingON = streaming;
		menu.startingPosition = true;
		menu.popupNickname = true;
		menu.WDWGuiStyle = Skin("WDWGuiStyle");
		menu.globusOutline = Obj("WeltkugelOutline");
		Art(menu, "ZiegelVoll ZiegelBorder ZiegelLine1 ZiegelLine2 Sponsor1 Sponsor2 Help1 Help2 Help3 Help4 World1 World2 Face1 Face2 Water1 Brunnen1 Achievement Highscore "
			+ "WaterIcon1 WaterIcon2 WaterIcon3 WaterIcon4 BrickUnder BrickOver Overlay1 Overlay3 Overlay4 Brick blacklay Buttons3 overlay Wolke Icon", 48, 48);
		menu.LabelGame = l[0]; menu.LabelWV = l[1]; menu.LabelWasser = l[2]; menu.LabelSponsor = l[3];
		menu.LabelHilfe = l[4]; menu.LabelGeschenke = l[5]; menu.LabelHighscore = l[6]; menu.LabelFace = l[7];
	}

	static partial void MainMenuLater()
	{
		Language("Singleton_TextData");
		// Renames the second icon and label but keeps their place, then appends two entries, so
		// this menu has ten labels and l[8] and l[9] are the appended ones.
		var l = Globe(MenuIcons.Replace("IconWorldVision LabelWorldVision", "IconMelraBex LabelMelraBex") + ";IconBrunnen LabelBrunnen 55 -25 9;IconMyMelrabex LabelMyMelrabex 285 -25 10");
		var menu = Obj("MasterObject").AddComponent<Script_Mainmenuscene>();
		menu.debug = false;
		menu.streamingON = streaming;
		menu.startingPosition = true;
		menu.globusOutline = Obj("WeltkugelOutline");
		menu.Wolke = Part("Wolke", null);
		menu.Icon = Part("SponsorIcon", null);
		menu.ButtonMyMelraBex = Obj("ButtonMyMelraBex");
		menu.LabelGame = l[0]; menu.LabelWV = l[1]; menu.LabelWasser = l[2]; menu.LabelSponsor = l[3]; menu.LabelHilfe = l[4];
		menu.LabelGeschenke = l[5]; menu.LabelHighscore = l[6]; menu.LabelFace = l[7]; menu.LabelBrunnen = l[8]; menu.LabelMyMelrabex = l[9];
	}

	static partial void Selection()
	{
		Camera();
		Language("Texter");
		var selection = Obj("SelectionMenu").AddComponent<Script_SelctionMenu>();
		selection.gameSkin = Skin("gameSkin");
		// Art needs a public field on Script_SelctionMenu for each of these names.
		Art(selection, "TrackSelectionScreen TrackSelectionScreen1 TrackSelectionScreen2 TrackSelectionScreen3 CharacterSelectionScreen CharacterSelectionKind CharacterSelectionFrau", 480, 320);
		Art(selection, "blacklay overlay");
		// The level's build reads the route from the levelPath of an object named Persister.
		Obj("Persister", "neu_Selection").AddComponent<Script_PersistentFacts>();
	}

	static partial void Story()
	{
		Camera();
		var story = Obj("Storyteller").AddComponent<Script_Storyteller>();
		story.gameSkin = Skin("gameSkin");
		Art(story, "Story1 Story2F Story2K Story3", 480, 320);
		Art(story, "blacklay overlay");
	}
}
