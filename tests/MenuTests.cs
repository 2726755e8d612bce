/*
 * Plays menu scenes 1 and 8, selection scene 2 and story scene 3 from scripted touches, clicks and
 * typed text. It then checks the GUI dumps, the menu objects, the prefs and the loaded levels. In
 * splices fixed sequences such as FlyIn and Face together with single entries. Gui cuts one
 * frame's dump out of a log. Panel opens one globe icon of scene 1 and dumps it at frame 165.
 * LaterGifts is also used by OnlineTests.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Screen points after the fly-in (globe at 0): water 180 160, help 139 160, world 282 106, sponsor 328 207, play 325 160,
// highscore 269 215; a touched icon turns to the middle (x 240). Face and gifts are reached by turning (see Face/Gifts).
public class MenuTests
{
	/// <summary>
	/// Every menu run starts with this touch and release, so the header's icon points apply from
	/// then on.
	/// </summary>
	static readonly string[] FlyIn = { "5 touch 20 20", "6 release" };
	/// <summary>
	/// Touches the icon at 328 207, then 340 160. This is the turn that brings the face within
	/// reach for later touches.
	/// </summary>
	static readonly string[] Face = { "120 touch 328 207", "121 release", "160 touch 340 160", "161 release" };

	/// <summary>
	/// Each part must be a string or a string[]. Arrays are spliced in place, and a single string
	/// is added as it is. For example, In(FlyIn, "165 show") gives the two FlyIn entries followed
	/// by "165 show". LaterGifts calls this from its own field initializer, so FlyIn has to stay
	/// declared above it.
	/// </summary>
	static string[] In(params object[] parts) { return parts.SelectMany(p => p as string[] ?? new[] { (string)p }).ToArray(); }

	static string Data(float water, float couponMaximum = 140f, int chara = 0)
	{
		string data = Play.NewData();
		// A zero-frame run of scene 9 comes first, and the prefs are written after it on the same
		// folder.
		Play.Scene(9, 0, data);
		PlayerPrefs.SetFloat("WaterTotal", water);
		PlayerPrefs.SetFloat("CouponMaximum", couponMaximum);
		PlayerPrefs.SetInt("selectedChara", chara);
		return data;
	}

	/// <summary>
	/// Takes the text after the marker line for that frame, up to the next "---". The newline in
	/// the marker keeps frame 16 from matching the dump for frame 165.
	/// </summary>
	static string Gui(string log, int frame) { return log.Split("--- GUI of frame " + frame + "\n")[1].Split("---")[0]; }

	// Opens the panel of the icon at X Y (first touch at 120, second in the middle at 160) and shows it at 165.
	static string Panel(string icon, string middle, params string[] more)
	{
		// Uses no data folder and runs 170 frames. The extra entries go after the show at 165.
		return Play.Scene(1, 170, null, null, In(FlyIn, "120 touch " + icon, "121 release", "160 touch " + middle, "161 release", "165 show", more));
	}

	[Fact]
	public void GlobeFliesInGrowsTheIconShowsItsLabelOpensItsPanelAndPlayLoadsTheSelection()
	{
		string log = Play.Scene(1, 240, null, null, In(FlyIn, "120 touch 180 160", "121 release", "160 touch 240 160", "161 release", "165 show", "200 touch 10 160", "201 release", "205 show"));
		var menu = Play.Find<MainMenuScene>("MasterObject");
		Assert.Equal(-9.2f, Camera.main.transform.position.z, 1);
		Assert.InRange(GameObject.Find("Weltkugel").transform.localEulerAngles.y, 325f, 335f);
		// The touched water icon is expected to have grown to a scale between 1.2 and 1.3.
		Assert.InRange(GameObject.Find("IconWater").transform.localScale.x, 1.2f, 1.3f);
		var label = menu.LabelWasser.GetComponent<LabelScript>();
		Assert.True(label.isActive);
		Assert.Equal("Water", label.TextShower.GetComponent<TextMesh>().text);
		Assert.Equal(1f, label.GetComponent<Renderer>().material.color.a);
		Assert.False(menu.LabelGame.GetComponent<LabelScript>().isActive);
		Assert.Contains("\"Your water\"", Gui(log, 165));
		// The touch at 10 160 on frame 200 closes the panel before the dump at 205.
		Assert.DoesNotContain("Your water", Gui(log, 205));

		// The play icon loads scene 2, and the SelectionMenu object is still found after the load.
		log = Play.Scene(1, 260, null, null, In(FlyIn, "120 touch 325 160", "121 release", "160 touch 240 160", "161 release"));
		Assert.Contains("LoadLevel 2", log);
		Assert.NotNull(GameObject.Find("SelectionMenu"));
	}

	[Fact]
	public void WaterPanelSplitsTheTotalAndItsButtonOpensTheWellAndBack()
	{
		// The click at 300 300 opens the well, which is dumped at 172. The touches from frame 200
		// to 204 drag down the screen before the click at 100 315 returns to the water panel.
		string log = Play.Scene(1, 225, Data(633f), null, In(FlyIn, "120 touch 180 160", "121 release", "160 touch 240 160", "161 release", "165 show", "170 click 300 300", "172 show",
			"200 touch 240 10", "201 touch 240 90", "202 touch 240 170", "203 touch 240 250", "204 touch 240 310", "205 release", "220 click 100 315", "222 show"));
		string water = Gui(log, 165);
		// Counts the icon lines not drawn at alpha 0.2, which are the filled ones. At 633 litres
		// these are 2 bricks, then 2, 3, 1 and 2 of icons 4 down to 1. OnlineTests gets the same 2
		// bricks from the offline main menu.
		int Full(string icon) { return water.Split('\n').Count(l => l.Contains("[" + icon + "]") && !l.Contains("alpha=0.2")); }
		Assert.Equal(new[] { 2, 2, 3, 1, 2 }, new[] { Full("Brick"), Full("WaterIcon4"), Full("WaterIcon3"), Full("WaterIcon2"), Full("WaterIcon1") });
		Assert.Contains("\"53.2 %\" style=ScoreFront", water);
		Assert.Contains("\"Well project: Welbefen\"", Gui(log, 172));
		Assert.Contains("\"43.2 %\" style=ScoreFront", Gui(log, 172));
		Assert.Contains("\"Your water\"", Gui(log, 222));
	}

	[Fact]
	public void FacePanelMailsAndPostsThroughThePhoneBridge()
	{
		string log = Play.Process(1, 207, null, null, In(FlyIn, Face, "200 touch 232 160", "201 release", "205 click 100 250", "206 click 300 250", "207 prefs"));
		// Every test that looks for javabridge or pref lines runs through Play.Process. Here both
		// calls must appear, with the mail first.
		Assert.True(log.IndexOf("javabridge: send mail") < log.IndexOf("javabridge: post to Facebook"));
		Assert.Contains("pref MailSubject = Carry water with me!", log);
		// The caption writes the zero total with two integer digits, as 00.0.
		Assert.Contains("pref fbcaption = Water carried so far: 00.0 Liter", log);
	}

	[Fact]
	public void HighscorePopupSavesNicknameAndEmailAndTheListShowsThem()
	{
		// Both fields are typed at frame 168, and the click at 200 210 saves them before the dump
		// at 170.
		string log = Panel("269 215", "240 215", "168 type 200 140 Nick", "168 type 200 170 nick@example.org", "168 click 200 210", "170 show");
		// Before typing, the first field holds the text nickName.
		Assert.Contains("TextField (160, 130, 160, 25) \"nickName\"", Gui(log, 165));
		Assert.Equal("Nick", PlayerPrefs.GetString("PlayerName"));
		Assert.Equal("nick@example.org", PlayerPrefs.GetString("eMail"));
		// The saved nickname ends the list, after an escaped \n as the dump writes it.
		Assert.Contains("Jonas Wirth\\nNick\"", Gui(log, 170));
		// Saving closes the popup, so no text field remains.
		Assert.DoesNotContain("TextField", Gui(log, 170));
	}

	[Fact]
	public void GiftsAskForTheCouponAndHelpWorldSponsorShowTheirTexts()
	{
		// Starting from the face, the gifts icon at 273 215 is turned to the middle at 238 215 and
		// dumped at 243.
		string log = Play.Process(1, 245, null, null, In(FlyIn, Face, "200 touch 273 215", "201 release", "240 touch 238 215", "241 release", "243 show"));
		Assert.Contains("javabridge: get coupon", log);
		Assert.Contains("\"No coupon yet. Keep carrying water!\"", Gui(log, 243));
		Assert.Contains("\"Tilt your device to steer left and right.\"", Gui(Panel("139 160", "240 160"), 165));
		Assert.Contains("\"Many of its projects bring clean water to villages.\"", Gui(Panel("282 106", "240 106"), 165));
		string sponsor = Gui(Panel("328 207", "240 213"), 165);
		Assert.Contains("\"Our sponsor\"", sponsor);
		Assert.Contains("[Sponsor1]", sponsor);
	}

	[Fact]
	public void WithStreamingTheSponsorPicturesAreReadFromTheSavedFiles()
	{
		// Runs scene 0 against the server; the touch at 530 leaves the splash, and the last load
		// is level 1.
		string log = Play.Scene(0, 560, null, Server.Url(), "530 touch 240 160", "531 release");
		Assert.Equal(1, Play.Loads(log).Last());
		Assert.DoesNotContain("(in MainMenuScene", log);
		var menu = Play.Find<MainMenuScene>("MasterObject");
		// The pictures the menu loads are expected to have these widths and heights.
		Assert.Equal(new[] { 64, 64, 64, 57 }, new[] { menu.Sponsor1.width, menu.Sponsor2.height, menu.Wolke.width, menu.Icon.width });
	}

	// Scene 8 after the fly-in: well 258 105 (then 240 104), face 342 160, then gifts 272 215 (then 238 215).
	internal static readonly string[] LaterGifts = In(FlyIn, "120 touch 258 105", "121 release", "160 touch 240 104", "161 release", "170 touch 10 160", "171 release",
		"180 touch 342 160", "181 release", "220 touch 272 215", "221 release", "260 touch 238 215", "261 release");

	[Fact]
	public void LaterMenuStartsShowsThePlayFlagAndOpensAndClosesItsSubmenus()
	{
		// At 50 litres the later menu should count 4 canisters, 0 barrels, 4 bottles, 5 glasses
		// and 0 bricks. The DisplayFlag lines must come in the order 1, 9, 8, 6.
		string log = Play.Scene(8, 270, Data(50f), null, LaterGifts);
		Assert.Contains("MainMenuScene -- Start()", log);
		Assert.Equal(new[] { "DisplayFlag1", "DisplayFlag9", "DisplayFlag8", "DisplayFlag6" }, log.Split('\n').Where(l => l.StartsWith("DisplayFlag")));
		var menu = Play.Find<Script_Mainmenuscene>("MasterObject");
		Assert.Null(GameObject.Find("ButtonMyMelraBex"));
		Assert.Equal("The well", menu.LabelBrunnen.GetComponent<LabelScript>().TextShower.GetComponent<TextMesh>().text);
		Assert.True(menu.displayGUIAchievement);
		Assert.False(menu.displayGUIBrunnen);
		Assert.Equal(new[] { 4, 0, 4, 5, 0 }, new[] { menu.numberOfCarnisters, menu.numberOfBarrels, menu.numberOfBottles, menu.numberOfGlasses, menu.numberOfBricks });
	}

	[Fact]
	public void LaterMenuAsksForTheCouponOnlyAboveTheMaximum()
	{
		// 150 is above the maximum of 140, so the coupon is requested. At exactly 140 no bridge
		// line is written at all.
		Assert.Contains("javabridge: get coupon", Play.Process(8, 262, Data(150f), null, LaterGifts));
		Assert.DoesNotContain("javabridge", Play.Process(8, 262, Data(140f), null, LaterGifts));
	}

	/// <summary>
	/// Turns each ';' entry into a touch and release pair, ten frames apart. Taps("350 160;150
	/// 160") gives 10 touch 350 160, 11 release, 20 touch 150 160, 21 release.
	/// </summary>
	static string[] Taps(string taps) { return taps.Split(';').SelectMany((t, i) => new[] { 10 + 10 * i + " touch " + t, 11 + 10 * i + " release" }).ToArray(); }

	[Fact]
	public void SelectionTakesTwoTapsOnATrackAndACharacterAndHandsThemOn()
	{
		// Two taps at 350 pick route 1 and two taps at 150 pick character 1. Both choices are
		// stored in the prefs and in the persistent object.
		Assert.Contains("LoadLevel 3", Play.Scene(2, 100, null, null, Taps("350 160;350 160;150 160;150 160")));
		var persister = GameObject.FindWithTag("neu_Selection").GetComponent<Script_PersistentFacts>();
		Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { PlayerPrefs.GetInt("levelPath"), PlayerPrefs.GetInt("selectedChara"), persister.levelPath, persister.selectedCharacter });
		Assert.NotNull(GameObject.Find("Storyteller"));
	}

	[Theory]
	[InlineData("240 160;120 160;120 160;350 160;350 160", 0, 0)]
	[InlineData("240 160;240 160;150 160;350 160;150 160;150 160", 2, 1)]
	public void SelectionMapsTheThirdsAsCodedAndATapElsewhereOnlyMovesTheHighlight(string taps, int path, int chara)
	{
		// In these rows a repeated tap picks the choice: 120 gives route 0, 240 gives route 2, 350
		// gives character 0 and 150 gives character 1. A single tap in between only moves the
		// highlight. The -1 defaults expose a pref that was never written.
		Assert.Contains("LoadLevel 3", Play.Scene(2, 120, null, null, Taps(taps)));
		Assert.Equal(new[] { path, chara }, new[] { PlayerPrefs.GetInt("levelPath", -1), PlayerPrefs.GetInt("selectedChara", -1) });
	}

	[Fact]
	public void StoryShowsThreePicturesSkipsOnATouchAndLoadsTheLevelOfTheCharacter()
	{
		// Character 1 sees the Story2K picture on the second page. The touch at frame 10 skips
		// past the first picture.
		string log = Play.Scene(3, 512, Data(0f, chara: 1), null, "2 show", "10 touch 240 160", "11 release", "12 show", "265 show");
		Assert.Contains("[Story1]", Gui(log, 2));
		Assert.Contains("[Story2K]", Gui(log, 12));
		Assert.Contains("[Story3]", Gui(log, 265));
		Assert.Equal(new[] { 3, 5 }, Play.Loads(log).Take(2));
		// Offline, the story writes no PlayerNames. OnlineTests shows that the online story does
		// write them.
		Assert.False(PlayerPrefs.HasKey("PlayerNames"));
		// Without a touch the third picture is still showing at 740, and the touch at 753 loads
		// level 4.
		log = Play.Scene(3, 753, null, null, "740 show", "753 touch 240 160");
		Assert.Contains("[Story3]", Gui(log, 740));
		Assert.Equal(new[] { 3, 4 }, Play.Loads(log).Take(2));
	}

	[Fact]
	public void FromTheSplashThroughMenuSelectionAndStoryThePersisterArrivesAndTheMusicStops()
	{
		// One run goes from the splash to the menu at 650. In selection, two taps at 240 pick
		// route 2 and two at 350 pick character 0, and the touches from 850 onward move through
		// the story into level 4.
		string log = Play.Scene(0, 860, null, null, "530 touch 20 20", "531 release", "650 touch 325 160", "651 release", "690 touch 240 160", "691 release",
			"760 touch 240 160", "761 release", "770 touch 240 160", "771 release", "780 touch 350 160", "781 release", "790 touch 350 160", "791 release",
			"850 touch 240 160", "851 release", "855 touch 240 160", "856 release", "860 touch 240 160", "861 release");
		Assert.Equal(new[] { 0, 1, 2, 3, 4 }, Play.Loads(log).Take(5));
		// The music player is gone after the level loads, and the persister carries route 2 into
		// the level.
		Assert.Null(GameObject.Find("MusicPlayer"));
		Assert.Equal(2, GameObject.FindWithTag("neu_Selection").GetComponent<Script_PersistentFacts>().levelPath);
	}
}
