/*
 * Runs scenes against the test server given by Server.Url, Server.Answering or Server.Down. It
 * checks the sponsor pictures saved to the data folder, the prefs filled from replies and the
 * fallback to offline values. Several tests stream in scene 0 first and then load a later scene in
 * the same engine, so those scenes read what the splash stored.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class OnlineTests
{
	/// <summary>
	/// Names of the pictures the splash is expected to save as .png files in the data folder.
	/// </summary>
	static readonly string[] images = { "SponsorCloud", "SponsorIcon", "SponsorInfoLogo", "SponsorInfoImage", "SponsorInGame", "SponsorSplash", "SponsorSplashWV", "BrunnenBild" };

	[Fact]
	public void OnlineSplashDownloadsANewSponsorAndAKnownOneIsSkippable()
	{
		string data = Play.NewData();
		// A short offline run prepares the folder so that an old coupon and water total can be
		// seeded.
		Play.Scene(0, 2, data);
		PlayerPrefs.SetString("CouponCode", "old");
		PlayerPrefs.SetFloat("WaterTotal", 50f);
		// On a new sponsor's first visit, every picture is downloaded and the sponsor's fields are
		// stored. The old coupon and the water total are cleared.
		string log = Play.Scene(0, 260, data, Server.Url(), "20 touch 240 160", "21 release", "30 show", "255 show");
		Assert.All(images, i => Assert.True(File.Exists(Path.Combine(data, i + ".png")), i));
		Assert.Equal("Sponsor A", PlayerPrefs.GetString("SponsorName"));
		Assert.Equal("7", PlayerPrefs.GetString("SponsorID"));
		Assert.Equal("k7a", PlayerPrefs.GetString("SponsorIDKey"));
		Assert.Equal("sponsorA", PlayerPrefs.GetString("OrdnerName"));
		Assert.Equal(500f, PlayerPrefs.GetFloat("CouponMaximum"));
		Assert.Equal("http://sponsor.example/well", PlayerPrefs.GetString("BrunnenURL"));
		Assert.Equal(0, PlayerPrefs.GetInt("KesselLevel"));
		Assert.Equal(0f, PlayerPrefs.GetFloat("WaterTotal"));
		Assert.False(PlayerPrefs.HasKey("CouponCode"));
		Assert.Equal("Every litre helps to build a well.", PlayerPrefs.GetString("IntroTextWV"));
		Assert.Equal("You lost the water. Try again!", Play.Find<Script_Language>("Singleton_TextData").prTextAssets[16]);
		// shows[1] is the dump at frame 30 and shows[2] is the dump at frame 255.
		var shows = log.Split("--- GUI of frame ");
		Assert.Contains("[SponsorSplashWV]", shows[1]);
		Assert.Contains("[SponsorSplash]", shows[2]);

		// A second run with the now known sponsor is already on SponsorSplash by frame 12, and the
		// touch at 20 loads the menu.
		log = Play.Scene(0, 40, data, Server.Url(), "10 touch 240 160", "11 release", "12 show", "20 touch 240 160");
		Assert.Contains("[SponsorSplash]", log.Split("--- GUI of frame ")[1]);
		Assert.Contains("LoadLevel 1", log);
	}

	[Fact]
	public void ImagesThatAreNoPngSetHasErrorAndKeepTheOldSponsor()
	{
		string data = Play.NewData();
		// This server variant serves images that are not PNG. No picture is written, and the
		// offline sponsor values stay.
		Play.Scene(0, 20, data, Server.Url("--not-png"));
		Assert.True(Play.Find<Script_Stream_Image>("Persistent_Ressource").hasError);
		Assert.Empty(Directory.GetFiles(data, "*.png"));
		Assert.Equal("The sponsor", PlayerPrefs.GetString("SponsorName"));
		Assert.Equal("", PlayerPrefs.GetString("SponsorID"));
	}

	[Fact]
	public void ASponsorFieldWithoutPictureStillStreamsTheRestAndAMissingSavedPictureIsNotTakenFromAnother()
	{
		string data = Play.NewData();
		// The stream starts over zero frames and one frame. Clearing one picture field before the
		// next 20 frames must not stop the other pictures from being saved.
		Play.Scene(0, 0, data, Server.Url());
		Engine.Frame();
		Play.Find<Script_Stream_Image>("Persistent_Ressource").adTextureBanner2 = null;
		for (int i = 0; i < 20; i++) Engine.Frame();
		Assert.All(images, i => Assert.True(File.Exists(Path.Combine(data, i + ".png")), i));

		// With one saved picture deleted, the later menu leaves the cloud without a texture
		// instead of using another file.
		File.Delete(Path.Combine(data, "SponsorCloud.png"));
		Application.LoadLevel(8);
		for (int i = 0; i < 5; i++) Engine.Frame();
		var menu = Play.Find<Script_Mainmenuscene>("MasterObject");
		Assert.Equal("SponsorInfoLogo", menu.Sponsor1.name);
		Assert.Null(menu.Wolke.renderer.material.mainTexture);
	}

	[Fact]
	public void ASponsorReplyThatIsNoSponsorLeavesTheSplashOnItsOfflinePath()
	{
		// A reply that is not sponsor data keeps the offline sponsor, and the splash still leads
		// to the menu.
		string log = Play.Scene(0, 520, null, Server.Answering("Service unavailable"));
		Assert.Equal("The sponsor", PlayerPrefs.GetString("SponsorName"));
		Assert.Contains("LoadLevel 1", log);
	}

	[Fact]
	public void WithTheServerDownTheSplashTakesItsOfflinePath()
	{
		string data = Play.NewData();
		string log = Play.Scene(0, 520, data, Server.Down, "300 show");
		// An unreachable server must put no exception in the log, and the country falls back to
		// INT.
		Assert.DoesNotContain("Exception", log);
		Assert.Equal("The sponsor", PlayerPrefs.GetString("SponsorName"));
		Assert.Equal("INT", PlayerPrefs.GetString("YourCountry"));
		Assert.Contains("[SplashScreen2]", log);
		Assert.Contains("LoadLevel 1", log);
	}

	[Fact]
	public void ScoreSenderTakesTheServersTotalAddsEachGameAndAsksForTheCouponPastTheMaximum()
	{
		// Sets up 1.5 litres, character 1 and a stored mail, then lowers the coupon maximum to 2.
		string data = AfterTests.Data(1.5f, 1, "bo@example.org");
		PlayerPrefs.SetFloat("CouponMaximum", 2f);
		var game = AfterTests.taps.Concat(new[] { "600 prefs", "610 click 240 190" }).ToArray();
		string log = Play.Process(6, 620, data, Server.Url(), game);
		// The first game sends 1.5, which is under the maximum, so no coupon is requested.
		Assert.Contains("sending.text1.5", log);
		Assert.DoesNotContain("get coupon", log);
		Assert.Contains("LoadLevel 0", log);

		// The engine is reset on the same folder, and the server still holds the earlier total.
		// One more litre sends 2.5, which passes 2 and requests the coupon, and WaterTotal takes
		// the server's 2.5.
		Engine.Reset(data, null);
		PlayerPrefs.SetFloat("currentWater", 1f);
		log = Play.Process(6, 620, data, Server.Url(), game);
		Assert.Contains("sending.text2.5", log);
		Assert.Contains("javabridge: get coupon", log);
		Assert.Contains("pref WaterTotal = 2.5", log);
	}

	[Fact]
	public void LaterMenuOnlineFetchesWaterTopTenHistoryAndWellInfoAndShowsTheSavedSponsorImages()
	{
		string data = Play.NewData();
		// Streams the sponsor first, then loads scene 8 in the same engine.
		Play.Scene(0, 20, data, Server.Url());
		PlayerPrefs.SetFloat("WaterTotal", 50f);
		Application.LoadLevel(8);
		for (int i = 0; i < 5; i++) Engine.Frame();
		var menu = Play.Find<Script_Mainmenuscene>("MasterObject");
		Assert.Equal("SponsorInfoLogo", menu.Sponsor1.name);
		Assert.Equal("SponsorCloud", menu.Wolke.renderer.material.mainTexture.name);
		Assert.Equal("BrunnenBild", menu.BrunnenStatus.name);
		// The local 50 litres are reset to 0 once the later menu has gone online.
		Assert.Equal(0f, PlayerPrefs.GetFloat("WaterTotal"));

		string log = Play.Scene(8, 270, data, Server.Url(), MenuTests.LaterGifts);
		Assert.StartsWith("Amani\nBruno", PlayerPrefs.GetString("TopTen2"));
		Assert.Equal("Sponsor A", PlayerPrefs.GetString("HistorySponsorNames"));
		Assert.Equal("Invite your friends and fill the well!", PlayerPrefs.GetString("HistoryCTA"));
		Assert.Equal("The first well is half built.", PlayerPrefs.GetString("BrunnenNews"));
		Assert.Contains("MAIN: DER PHP LOKALISATION TEXT", log);

		PlayerPrefs.SetString("PlayerName", "Zuri");
		menu = Play.Find<Script_Mainmenuscene>("MasterObject");
		// Both coroutines get one frame, then the test queries the server directly. The name list
		// must contain the new nickname, and the stored TotalPercent must equal the server's
		// parsed percentage.
		menu.StartCoroutine(menu.UpdateNickName());
		menu.StartCoroutine(menu.UpdateBrunnenPercentage());
		Engine.Frame();
		Assert.Contains("Zuri", new WWW("http://server.example/playernames_int.php").text.Split('#'));
		var percentage = new WWWForm();
		percentage.AddField("mode", "getPercentage");
		Assert.Equal(UnityScript.Lang.UnityBuiltins.parseFloat(new WWW("http://server.example/hiscore_int.php", percentage).text), PlayerPrefs.GetFloat("TotalPercent"));

		// With the server down, the stored history stays and no localisation text is logged.
		log = Play.Scene(8, 270, data, Server.Down, MenuTests.LaterGifts);
		Assert.Equal("Sponsor A", PlayerPrefs.GetString("HistorySponsorNames"));
		Assert.DoesNotContain("MAIN: DER PHP LOKALISATION TEXT", log);
	}

	[Fact]
	public void StoryOnlineStoresThePlayerNames()
	{
		Play.Scene(3, 5, null, Server.Url());
		// Online, the story stores at least 20 names in the '#'-joined form that LevelTests seeds
		// by hand.
		Assert.StartsWith("Amani#Bruno#", PlayerPrefs.GetString("PlayerNames"));
		Assert.True(PlayerPrefs.GetString("PlayerNames").Split('#').Length >= 20);
	}

	[Fact]
	public void MainMenuOnlineTakesTheWaterAndWellPercentageFromTheServer()
	{
		string data = Play.NewData();
		Play.Scene(9, 0, data);
		PlayerPrefs.SetFloat("WaterTotal", 633f);
		// Online, the menu takes its figures from the server: WaterTotal drops to 0, no bricks are
		// shown, and the percentage comes from the reply.
		Play.Scene(1, 3, data, Server.Url());
		var menu = Play.Find<MainMenuScene>("MasterObject");
		Assert.Equal(0f, PlayerPrefs.GetFloat("WaterTotal"));
		Assert.Equal(0, menu.numberOfBricks);
		Assert.InRange(PlayerPrefs.GetFloat("TotalPercent"), 0.01f, 1f);
		Assert.Equal(PlayerPrefs.GetFloat("TotalPercent"), menu.percentage);

		PlayerPrefs.SetFloat("WaterTotal", 633f);
		// Offline, the local 633 litres are kept and give 2 bricks.
		Play.Scene(1, 3, data, Server.Down);
		Assert.Equal(633f, PlayerPrefs.GetFloat("WaterTotal"));
		Assert.Equal(2, Play.Find<MainMenuScene>("MasterObject").numberOfBricks);
	}

	[Fact]
	public void LevelAfterAnOnlineSplashShowsTheStreamedSponsorPictureOnTheBanners()
	{
		// After a splash run against the server, level 4 is loaded in the same engine. Banner 2
		// shows the in-game picture, and banner 1 gets a stream script whose texture is the same
		// object the resource holds.
		Play.Scene(0, 20, null, Server.Url());
		Application.LoadLevel(4);
		for (int i = 0; i < 5; i++) Engine.Frame();
		var logic = Play.Find<Script_GameLogic>("GameLogic");
		Assert.Equal("SponsorInGame", logic.BlacheObjekt2.renderer.material.mainTexture.name);
		Assert.NotNull(logic.BlacheObjekt1.GetComponent<Script_Stream_Mesh_Logic>());
		Assert.Same(Play.Find<Script_Stream_Image>("Persistent_Ressource").adTextureBlache, logic.BlacheObjekt1.renderer.material.mainTexture);
	}
}
