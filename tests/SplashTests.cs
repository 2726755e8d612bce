/*
 * Tests for the splash, changer and language setup that run scenes in this process through
 * Play.Scene and then check the returned log and the PlayerPrefs the run left behind. Input lines
 * take the form "frame command", and each "show" line adds a "--- GUI of frame" block to the log.
 * PlayerPrefs and LC_ALL are process-wide, so later runs see earlier values, and the tests restore
 * LC_ALL when they finish.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SplashTests
{
	[Fact]
	public void OfflineSplashSetsFirstRunPrefsShowsBothScreensAndLoadsTheMenu()
	{
		string data = Play.NewData();
		string log = Play.Scene(0, 502, data, null, "2 show", "10 touch 240 160", "11 release", "20 show", "300 show", "502 prefs");
		// Part 0 is the log before the first dump, so parts 1, 2 and 3 hold the GUI of frames 2,
		// 20 and 300.
		var shows = log.Split("--- GUI of frame ");
		Assert.DoesNotContain("Exception", log);
		Assert.Contains("[SponsorSplashWV]", shows[1]);
		Assert.Contains("[SponsorSplashWV]", shows[2]);
		Assert.Contains("[SplashScreen2]", shows[3]);
		// The menu must load only after the second screen has been shown at frame 300.
		Assert.True(log.IndexOf("LoadLevel 1") > log.IndexOf("GUI of frame 300"));
		Assert.Equal("The sponsor", PlayerPrefs.GetString("SponsorName"));
		Assert.Equal("Our sponsor supports the well project with every liter you carry.", PlayerPrefs.GetString("SponsorText1"));
		Assert.Equal(PlayerPrefs.GetString("SponsorText1"), PlayerPrefs.GetString("SponsorText2"));
		Assert.Equal("1.3.0", PlayerPrefs.GetString("VersionNummer"));
		Assert.Equal(140f, PlayerPrefs.GetFloat("CouponMaximum"));
		Assert.Equal("INT", PlayerPrefs.GetString("YourCountry"));
		Assert.Equal(data, PlayerPrefs.GetString("DATA_DIR"));
		Assert.StartsWith("Water carried so far: 0.0", PlayerPrefs.GetString("fbcaption"));

		// A second run on the same data must keep prefs that were already set instead of rewriting
		// the first-run defaults.
		PlayerPrefs.SetString("SponsorName", "Kept");
		PlayerPrefs.SetFloat("CouponMaximum", 99f);
		Play.Scene(0, 5, data);
		Assert.Equal("Kept", PlayerPrefs.GetString("SponsorName"));
		Assert.Equal(99f, PlayerPrefs.GetFloat("CouponMaximum"));
	}

	[Fact]
	public void LanguageFollowsTheSystemLanguageAndLetsTextPrefsOverride()
	{
		string was = Environment.GetEnvironmentVariable("LC_ALL");
		Environment.SetEnvironmentVariable("LC_ALL", "de_DE.UTF-8");
		try
		{
			string data = Play.NewData();
			Play.Scene(0, 3, data);
			var language = Play.Find<Script_Language>("Singleton_TextData");
			Assert.Equal("de", PlayerPrefs.GetString("YourLanguageKey"));
			Assert.Equal(new[] { "English", "Deutsch" }, language.prLanguageNames);
			Assert.Equal("Spielen", language.prTextAssets[0]);
			// Index 11 is expected to hold the "#undefined#" marker in German.
			Assert.Equal("#undefined#", language.prTextAssets[11]);
			Assert.Equal("Der Sponsor", PlayerPrefs.GetString("SponsorName"));

			// A pref named "TEXT_16" replaces text 16, and SetString(9, "Brunnen") reads the pref
			// called "Brunnen".
			PlayerPrefs.SetString("TEXT_16", "Eimer leer");
			PlayerPrefs.SetString("Brunnen", "Neuer Brunnen");
			Play.Scene(0, 3, data);
			language = Play.Find<Script_Language>("Singleton_TextData");
			Assert.Equal("Eimer leer", language.prTextAssets[16]);
			language.SetString(9, "Brunnen");
			language.SetString(10, "Missing");
			Assert.Equal("Neuer Brunnen", language.prTextAssets[9]);
			// A key with no pref still has to leave non-empty text.
			Assert.NotEqual("", language.prTextAssets[10]);
		}
		finally { Environment.SetEnvironmentVariable("LC_ALL", was); }
	}

	[Fact]
	public void ChangerLoadsTheMainMenuOnItsFirstFrame()
	{
		string log = Play.Scene(9, 2);
		Assert.Equal(new[] { "LoadLevel 9", "LoadLevel 1" }, log.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("LoadLevel")).ToArray());
	}

	[Fact]
	public void NativeBridgeSetsTheDataDirAndTheLanguageKeyFromTheSystemLanguage()
	{
		string was = Environment.GetEnvironmentVariable("LC_ALL");
		try
		{
			// Each entry is "locale:expected key", so es_ES is expected to give "en".
			foreach (var pair in new[] { "fr_CH:fr", "it_IT:it", "es_ES:en", "en_GB:en" })
			{
				Environment.SetEnvironmentVariable("LC_ALL", pair.Split(':')[0]);
				// A fresh directory per locale lets the DATA_DIR check tell the runs apart.
				string data = Play.NewData();
				Play.Scene(0, 3, data);
				Assert.Equal(pair.Split(':')[1], PlayerPrefs.GetString("YourLanguageKey"));
				Assert.Equal(data, PlayerPrefs.GetString("DATA_DIR"));
			}
		}
		finally { Environment.SetEnvironmentVariable("LC_ALL", was); }
	}
}
