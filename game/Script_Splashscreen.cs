/*
 * Runs a two-screen splash sequence and, while it plays, copies sponsor data from a server into
 * PlayerPrefs before loading level 1. Start fills in PlayerPrefs defaults and sets the first
 * splash texture. Update advances a timer, starts the Stream coroutine once when streamingON is
 * set, and moves from screen 1 to screen 2 and then to level 1. Stream gets the country, then the
 * sponsor fields, and refetches images, texts and settings only when the sponsor or the language
 * has changed; it then loads the second splash and starts fullLocalisation. OnGUI draws the
 * ShowScreen texture, an outlined caption, and a pulsing loading bar while screen 1 waits for
 * streaming. Stream sets the doingNameRequest, doingImages and doingTexts flags, and Update times
 * them, so a slow request can end the wait.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Script_Splashscreen : MonoBehaviour
{
	public Texture2D SplashScreen1;
	public Texture2D SplashScreen2;
	public Texture2D ShowScreen;
	public Texture2D blacklay;
	public Texture2D whitelay;
	/// <summary>
	/// 1 shows SplashScreen1 and 2 shows SplashScreen2; Update loads level 1 when screen 2's time
	/// runs out or on a skip.
	/// </summary>
	public int currentScreen = 1;
	/// <summary>
	/// Seconds each screen stays up; Start sets it to 5 whatever the Inspector holds.
	/// </summary>
	public float showTime;
	/// <summary>
	/// Elapsed seconds on the current screen; it is reset to 0 at every switch to screen 2.
	/// </summary>
	public float startTime;
	public GUISkin guiHudle;
	/// <summary>
	/// Set by Stream when it finishes, or by Update when one of the three request timers runs out;
	/// screen 1 waits for it only when streamingON is true.
	/// </summary>
	private bool streamingIsDone;
	/// <summary>
	/// Cleared on the first Update that sees streamingON, so Stream is started at most once per
	/// instance.
	/// </summary>
	private bool readyToStream = true;
	public GameObject pesistent_Ressource;
	public Script_Stream_Image ScriptStream;
	public GameObject Language;
	public Script_Language LanguageFile;
	public string TextText = "Hallo";
	public bool debug = true;
	public bool streamingON;
	/// <summary>
	/// Touch skipping stays off until Stream finds that the stored sponsor data is still current.
	/// </summary>
	public bool skippable;
	/// <summary>
	/// Touch count of the previous frame, so only a rise (a new finger down) counts as a skip.
	/// </summary>
	public int oldTouchCount;
	private string versionNummer = "1.3.0";
	public int doneStreams;
	private bool isLoadingGUI;
	/// <summary>
	/// Alpha of the loading box; Update adds 0.02 per frame while screen 1 waits, so it reaches
	/// full opacity after 50 frames.
	/// </summary>
	private float fadeIn;
	private bool doingNameRequest;
	private bool doingImages;
	private bool doingTexts;
	/// <summary>
	/// Each timer adds up Time.deltaTime while its doing flag is true and is compared with the
	/// matching maximum below.
	/// </summary>
	private float doingNameRequestTime;
	private float doingImagesTime;
	private float doingTextsTime;
	private float doingNameRequestTimeMaximum = 10f;
	private float doingImagesTimeMaximum = 30f;
	private float doingTextsTimeMaximum = 10f;
	/// <summary>
	/// Screen size over the 480x320 reference size, per axis; the larger of the two decides how
	/// OnGUI scales the splash.
	/// </summary>
	public float ratioHeight;
	public float ratioWidth;
	public bool biggerRatioTop;
	/// <summary>
	/// Set by SetWebLanguage; it makes Stream refetch all sponsor content even when the sponsor ID
	/// and key are unchanged.
	/// </summary>
	private bool languageChanged;
	
	// Use this for initialization
	IEnumerator Start()
	{
		GameObject persistent_Ressource;
		// Assumes an object with this exact name exists in the scene; the stream component comes
		// from it.
		persistent_Ressource = GameObject.Find("Persistent_Ressource");
		ScriptStream = (Script_Stream_Image)persistent_Ressource.GetComponent("Script_Stream_Image");
		// The timer starts at 0, so screen 1 gets the full 5 seconds.
		this.showTime = 5f;
		this.startTime = 0.0F;
		//ReplaceSplashScreenWin
		print("Replace first Splash Screen");		
		// Waits for the local copy of the first sponsor splash; the Inspector texture stays when
		// no image comes back.
		yield return ScriptStream.StartCoroutine(ScriptStream.LoadImageLocal("SponsorSplashWV"));	
		if (ScriptStream.adTextureSplashWV != null)
		{
			print("Set first Splash Screen");
			this.SplashScreen1 = ScriptStream.adTextureSplashWV;
		}
		// Clears the error flag after the local load so that Stream's later hasError check
		// reflects only the image update.
		ScriptStream.hasError = false;
		this.ShowScreen = this.SplashScreen1;
		// Worked case: 1136x640 gives ratioWidth 2.37 and ratioHeight 2, so biggerRatioTop is
		// true; 960x640 gives 2 and 2, and a tie counts as false.
		ratioWidth = ((float)Screen.width) / 480;
		ratioHeight = ((float)Screen.height) / 320;
		if (ratioHeight >= ratioWidth)
		{
			biggerRatioTop = false;
		}
		else
		{
			biggerRatioTop = true;
		}
		
		// Turns off autorotation of the on-screen keyboard for all four orientations.
		iPhoneKeyboard.autorotateToPortrait = false;
		iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		iPhoneKeyboard.autorotateToLandscapeRight = false;
		iPhoneKeyboard.autorotateToLandscapeLeft = false;
		NativeBridge.GetDataDir();
		// LanguageFile must be set here, before the prTextAssets reads below use it.
		this.LanguageFile = (Script_Language)this.Language.GetComponent("Script_Language");
		// An empty SponsorName means no sponsor has been saved yet, so placeholder sponsor values
		// are written in the stored language; for a language key other than the four listed the
		// name stays empty.
		if (PlayerPrefs.GetString("SponsorName") == string.Empty)
		{
			if (PlayerPrefs.GetString("YourLanguageKey") == "en")
			{
				PlayerPrefs.SetString("SponsorName", "The sponsor");
			}
			if (PlayerPrefs.GetString("YourLanguageKey") == "de")
			{
				PlayerPrefs.SetString("SponsorName", "Der Sponsor");
			}
			if (PlayerPrefs.GetString("YourLanguageKey") == "it")
			{
				PlayerPrefs.SetString("SponsorName", "lo sponsor");
			}
			if (PlayerPrefs.GetString("YourLanguageKey") == "fr")
			{
				PlayerPrefs.SetString("SponsorName", "le parrain");
			}
			PlayerPrefs.SetString("SponsorText1", LanguageFile.prTextAssets[68]);
			PlayerPrefs.SetString("SponsorText2", LanguageFile.prTextAssets[68]);
			PlayerPrefs.SetString("SponsorURL", "http://www.sponsor-site.example/ch-de/");
		}
		// Stores this build's version string so it can be read back later, for example in Stream's
		// log.
		if (PlayerPrefs.GetString("VersionNummer") != this.versionNummer)
		{
			PlayerPrefs.SetString("VersionNummer", this.versionNummer);
		}
		// GetFloat returns 0 for a missing key, so a stored 0 and an unset key both get 140.
		if (PlayerPrefs.GetFloat("CouponMaximum") == 0)
		{
			PlayerPrefs.SetFloat("CouponMaximum", 140f);
			print(PlayerPrefs.GetFloat("CouponMaximum"));
		}
		if (PlayerPrefs.GetInt("KesselLevel").Equals(string.Empty))
		{
			PlayerPrefs.SetInt("KesselLevel", 0);
		}
		// Keeps the device screen from dimming while the splash and downloads run.
		iPhoneSettings.screenCanDarken = false;
		// The share texts are rewritten on every start from the current language file, so they
		// follow a language change.
		PlayerPrefs.SetString("fburl", LanguageFile.prTextAssets[44]);
		PlayerPrefs.SetString("fburltext", LanguageFile.prTextAssets[42]);
		PlayerPrefs.SetString("fbtitle", LanguageFile.prTextAssets[40]);
		// WaterTotal is printed with one decimal, so 12.34 gives the caption text followed by
		// "12.3 Liter".
		PlayerPrefs.SetString("fbcaption", LanguageFile.prTextAssets[46] + PlayerPrefs.GetFloat("WaterTotal").ToString("0.0") + " Liter");
		PlayerPrefs.SetString("fbdescription", LanguageFile.prTextAssets[48]);
		// "INT" is the fallback country; GetYourCountry replaces it only when the server sends a
		// non-empty answer.
		if (PlayerPrefs.GetString("YourCountry") == string.Empty)
		{
			print("YourCountry not set, set to INT");
			PlayerPrefs.SetString("YourCountry", "INT");
		}
	}
	
	// Update is called once per frame
	void Update()
	{
		this.startTime += Time.deltaTime;
		// Stream is started here rather than in Start, so it runs only when streamingON is set and
		// only once.
		if (this.readyToStream && this.streamingON)
		{
			this.readyToStream = false;
			StartCoroutine(Stream());
		}
		// The ratios are recomputed every frame so OnGUI follows resolution or orientation
		// changes.
		ratioWidth = ((float)Screen.width) / 480;
		ratioHeight = ((float)Screen.height) / 320;
		if (ratioHeight >= ratioWidth)
		{
			biggerRatioTop = false;
		}
		else
		{
			biggerRatioTop = true;
		}
		// The screen-2 check comes before the screen-1 switch, so a screen that has just become 2
		// gets a fresh 5 seconds before level 1 loads.
		if (this.startTime >= this.showTime)
		{
			if (this.currentScreen == 2)
			{
				Application.LoadLevel(1);
			}
			if (this.streamingON)
			{
				// While streaming, screen 1 stays up past showTime until streamingIsDone is set;
				// until then the loading bar is shown and faded in.
				if (this.currentScreen == 1 && this.streamingIsDone)
				{
					this.currentScreen = 2;
					this.ShowScreen = this.SplashScreen2;
					this.startTime = 0f;
				}
				else if (this.currentScreen == 1)
				{
					fadeIn += 0.02f;
					this.isLoadingGUI = true;
				}
			}
			else if (this.currentScreen == 1)
			{
				this.currentScreen = 2;
				this.ShowScreen = this.SplashScreen2;
				this.startTime = 0f;
			}
		}
		int touchCount = Input.touchCount;
		// A skip moves one step forward: from screen 2 to level 1, or from screen 1 to screen 2.
		// Screen 2 is checked first so a single touch does not do both.
		if (touchCount > this.oldTouchCount && this.skippable)
		{
			if (this.currentScreen == 2)
			{
				Application.LoadLevel(1);
			}
			if (this.currentScreen == 1)
			{
				this.currentScreen = 2;
				this.ShowScreen = this.SplashScreen2;
				this.startTime = 0f;
			}
		}
		this.oldTouchCount = touchCount;
		// If the sponsor request runs longer than 10 seconds, the splash is released while Stream
		// may still be waiting; the timer is never reset, so it counts total time across waits.
		if (this.doingNameRequest)
		{
			this.doingNameRequestTime += 1 * Time.deltaTime;
			if (this.doingNameRequestTime >= doingNameRequestTimeMaximum)
			{
				this.isLoadingGUI = false;
				this.streamingIsDone = true;
				this.doingNameRequest = false;
			}
		}
		// Image downloads get a 30-second cap on the same terms.
		if (this.doingImages)
		{
			this.doingImagesTime += 1 * Time.deltaTime;
			if (this.doingImagesTime >= doingImagesTimeMaximum)
			{
				this.isLoadingGUI = false;
				this.streamingIsDone = true;
				this.doingImages = false;
			}
		}
		// Text downloads get a 10-second cap on the same terms.
		if (this.doingTexts)
		{
			this.doingTextsTime += 1 * Time.deltaTime;
			if (this.doingTextsTime >= doingTextsTimeMaximum)
			{
				this.isLoadingGUI = false;
				this.streamingIsDone = true;
				this.doingTexts = false;
			}
		}
	}
	
	/// <summary>
	/// Reads ShowScreen's size, so a texture must be assigned before the first GUI pass.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = this.guiHudle;
		float Scale = 0;
		if (biggerRatioTop)
		{
			// Scale first maps the texture onto the 480-wide reference (a 960-wide texture gets
			// 0.5), and ratioWidth then stretches it to the full screen width. For a 480x320
			// texture on 1136x640 it is drawn 1136x757, centred, so the top and bottom are cut
			// off.
			Scale = 480f / this.ShowScreen.width;
			GUI.DrawTexture(new Rect(Screen.width / 2 - ((ShowScreen.width * ratioWidth) / 2 * Scale), Screen.height / 2 - ((ShowScreen.height * ratioWidth) / 2 * Scale), (ShowScreen.width * ratioWidth) * Scale, (ShowScreen.height * ratioWidth) * Scale), this.ShowScreen);
		}
		else
		{
			// The taller or equal case fits the texture to the screen height instead, through the
			// 320-high reference and ratioHeight.
			Scale = 320f / this.ShowScreen.height;
			GUI.DrawTexture(new Rect(Screen.width / 2 - ((ShowScreen.width * ratioHeight) / 2 * Scale), Screen.height / 2 - ((ShowScreen.height * ratioHeight) / 2 * Scale), (ShowScreen.width * ratioHeight) * Scale, (ShowScreen.height * ratioHeight) * Scale), this.ShowScreen);
		}
		if (currentScreen == 1)
		{
			// Twelve copies in the back style, shifted one or two pixels around the text position,
			// and one front-style copy drawn last on top give the caption an outline.
			GUI.Label(new Rect(Screen.width * 0.05f - 1, Screen.height * 0.9f - 20 + 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f - 1, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f - 1, Screen.height * 0.9f - 20 - 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f , Screen.height * 0.9f - 20 - 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20 + 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 1, Screen.height * 0.9f - 20 + 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 1, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 1, Screen.height * 0.9f - 20 - 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 2, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f - 2, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20 + 2, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20 - 2, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextWV"), "ScoreFront2");
		}
		// Screen 2 uses the same outline layout with the sponsor intro text.
		if (currentScreen == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.05f - 1, Screen.height * 0.9f - 20 + 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f - 1, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f - 1, Screen.height * 0.9f - 20 - 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f , Screen.height * 0.9f - 20 - 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20 + 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 1, Screen.height * 0.9f - 20 + 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 1, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 1, Screen.height * 0.9f - 20 - 1, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f + 2, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f - 2, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20 + 2, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20 - 2, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreBack2");
			GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.9f - 20, Screen.width * 0.9f, 50), PlayerPrefs.GetString("IntroTextSponsor"), "ScoreFront2");
		}
		// The 140x30 box is drawn at fadeIn opacity, capped at 1, and sits below the centre of the
		// screen.
		if (isLoadingGUI)
		{
			if (fadeIn >= 1)
			{
				var color = GUI.color;
				color.a = 1;
				GUI.color = color;
			}
			else
			{
				var color = GUI.color;
				color.a = fadeIn;
				GUI.color = color;
			}
			
			GUI.DrawTexture(new Rect(Screen.width / 2f - 70, Screen.height / 2f + 50, 140, 30), this.blacklay);
			// Nine bars, 15 pixels apart, each set their own alpha from a sine of time that is
			// shifted 0.3 seconds per bar, so a pulse runs from left to right. The alpha is then
			// set back to 1, so the bars do not follow fadeIn.
			float alpha = Mathf.Sin(Time.time + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f - 65, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 0.3f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f - 50, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 0.6f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f - 35, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 0.9f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f - 20, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 1.2f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f - 5, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 1.5f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f + 10, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 1.8f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f + 25, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 2.1f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f + 40, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			alpha = Mathf.Sin(Time.time - 2.4f + 0.4f);
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
			GUI.DrawTexture(new Rect(Screen.width / 2f + 55, Screen.height / 2f + 55, 10, 20), this.whitelay);
			alpha = 1;
			{
				var color = GUI.color;
				color.a = alpha;
				GUI.color = color;
			}
		}
		
		
	}
	
	/// <summary>
	/// Called only from Update, after streamingON is set; it ends by setting streamingIsDone, which
	/// releases screen 1.
	/// </summary>
	public IEnumerator Stream()
	{
		// The country is fetched first so that the sponsor request below sends the current value.
		yield return StartCoroutine(GetYourCountry());
		WWWForm formMyIdentity = new WWWForm();
		formMyIdentity.AddField("country", PlayerPrefs.GetString("YourCountry"));
		
		WWW nameRequest = new WWW("http://www.charity-portal.example/fileadmin/myworld/amanzivision/sponsor_int.php", formMyIdentity);
		// Lets Update time this request; the flag is cleared when the request returns.
		doingNameRequest = true;
		yield return nameRequest;
		doingNameRequest = false;
		// A reply is used only without an error and with at least seven '#' fields: 0 name, 1 ID,
		// 2 stored as SponsorURL, 3 folder name, 4 coupon maximum, 5 ID key, 6 stored as
		// BrunnenURL.
		if (string.IsNullOrEmpty(nameRequest.error) && nameRequest.text.Split(char.Parse("#")).Length >= 7)
		{
			print("sponsor infos: " + nameRequest.text);
			string nameRequestString = nameRequest.text;
			string[] nameRequestArray = nameRequestString.Split(char.Parse("#"));
			string nameString = nameRequestArray[0];
			string sponsorID = nameRequestArray[1];
			string ordnerName = nameRequestArray[3];
			string sponsorIDKey = nameRequestArray[5];
			
			print("Sponsorname: get: " + nameString + " have: " + PlayerPrefs.GetString("SponsorName"));
			// Everything is downloaded again only when the language changed or the ID or key
			// differs from what is stored; otherwise the stored content is kept and touch skipping
			// is allowed.
			if (languageChanged || sponsorIDKey != PlayerPrefs.GetString("SponsorIDKey") ||
			    sponsorID != PlayerPrefs.GetString("SponsorID"))
			{
				//IMAGES
				doingImages = true;
				print("JETZT KOMMEN DIE BILDER!");
				
				// Waits for the stream component to replace all sponsor images from the given
				// folder.
				yield return this.ScriptStream.StartCoroutine(this.ScriptStream.UpdateAllImages(ordnerName));
				
				print("DIE BILDER SIND DA!");
				doingImages = false;
				// A sponsor change resets the coupon code and the water total, even if the image
				// update then failed.
				PlayerPrefs.DeleteKey("CouponCode");
				PlayerPrefs.SetFloat("WaterTotal", 0);
				print("ScriptStream.hasError = " + ScriptStream.hasError);
				// Texts and settings are saved only after the images load without error, so the
				// stored ID and key still differ and the next run tries again.
				if (!ScriptStream.hasError)
				{
					//TEXTS
					string sprache = PlayerPrefs.GetString("YourLanguageKey");
					// Only these four languages have text files on the server; any other key asks
					// for the English files.
					switch (sprache)
					{
						case "en":
						case "fr":
						case "de":
						case "it":
							break;
						default:
							sprache = "en";
							break;
					}
					doingTexts = true;
					print("JETZT KOMMEN DIE TEXTE!");
					WWW dynamicDescription = new WWW("http://www.charity-portal.example/fileadmin/myworld/amanzivision/" + ordnerName + "/Beschreibung1_" + sprache + ".txt");
					yield return dynamicDescription;
					print("PreisText: " + "get: " + dynamicDescription.text + " have: " + PlayerPrefs.GetString("SponsorText1"));
					// Each text is saved only if its own request succeeded; a failed one keeps the
					// old stored value.
					if (dynamicDescription.error == null)
					{
						PlayerPrefs.SetString("SponsorText1", dynamicDescription.text);
					}
					WWW dynamicWin = new WWW("http://www.charity-portal.example/fileadmin/myworld/amanzivision/" + ordnerName + "/Preis_" + sprache + ".txt");
					yield return dynamicWin;
					print("PreisText: " + "get: " + dynamicWin.text +
					      " have: " + PlayerPrefs.GetString("GewinnText"));
					if (dynamicWin.error == null)
					{
						PlayerPrefs.SetString("GewinnText", dynamicWin.text);
					}
					WWW dynamicCoupon = new WWW("http://www.charity-portal.example/fileadmin/myworld/amanzivision/" + ordnerName + "/Coupon_" + sprache + ".txt");
					yield return dynamicCoupon;
					print("CouponText: " + "get: " + dynamicCoupon.text + " have: " + PlayerPrefs.GetString("CoupText"));
					if (dynamicCoupon.error == null)
					{
						PlayerPrefs.SetString("CoupText", dynamicCoupon.text);
					}
					doingTexts = false;
					print("DIE TEXTE SIND DA!");
					
					//Einstellungen
					print("HIER KOMMEN DIE SETTINGS!");
					PlayerPrefs.SetString("SponsorText2", "leer");
					PlayerPrefs.SetString("SponsorName", nameString);
					// This compares with SponsorID before the next line overwrites it; a new
					// sponsor resets KesselLevel to 0.
					if (sponsorID != PlayerPrefs.GetString("SponsorID"))
					{
						PlayerPrefs.SetInt("KesselLevel", 0);
					}
					PlayerPrefs.SetString("SponsorID", sponsorID);
					string urlString = nameRequestArray[2];
					PlayerPrefs.SetString("SponsorURL", urlString);
					PlayerPrefs.SetString("OrdnerName", ordnerName);
					// Field 4 is parsed as a float and becomes the coupon maximum in place of the
					// default of 140 set in Start.
					float couponMaximum = UnityScript.Lang.UnityBuiltins.parseFloat(nameRequestArray[4]);
					PlayerPrefs.SetFloat("CouponMaximum", couponMaximum);
					PlayerPrefs.SetString("SponsorIDKey", sponsorIDKey);
					string brunnenURL = nameRequestArray[6];
					PlayerPrefs.SetString("BrunnenURL", brunnenURL);
					print("DIE SETTINGS SIND DA!!");
					print("saved settings: " + PlayerPrefs.GetString("SponsorName") + " " + PlayerPrefs.GetString("SponsorID") + " " + PlayerPrefs.GetString("VersionNummer") + " " + PlayerPrefs.GetString("YourCountry"));
				}
				
			}
			else
			{
				this.skippable = true;
			}
		}
		// This runs whether or not the request succeeded, so screen 2 shows the locally stored
		// sponsor splash, or the Inspector texture when no image loads.
		yield return ScriptStream.StartCoroutine(ScriptStream.LoadImageLocal("SponsorSplash")); 	
		if (ScriptStream.adTextureSplash != null)
		{
			this.SplashScreen2 = ScriptStream.adTextureSplash;
		}
		// Started without waiting, so the splash is released right away while the localisation
		// request is still running.
		StartCoroutine(fullLocalisation());
		this.isLoadingGUI = false;
		this.streamingIsDone = true;
		yield break;
	}
	
	/// <summary>
	/// Sends language, country and sponsor ID and saves the reply in PlayerPrefs as key/value
	/// pairs.
	/// </summary>
	public IEnumerator fullLocalisation()
	{
		print("fullLocalisation");
		WWWForm formMyIdentity = new WWWForm();
		formMyIdentity.AddField("language", PlayerPrefs.GetString("YourLanguageKey"));
		formMyIdentity.AddField("country", PlayerPrefs.GetString("YourCountry"));
		formMyIdentity.AddField("sponsorID", PlayerPrefs.GetString("SponsorID"));
		print("Splash: YourLanguageKey: "+ PlayerPrefs.GetString("YourLanguageKey"));
		print("Splash: YourCountry: " + PlayerPrefs.GetString("YourCountry"));
		print("Splash: SponsorID: " + PlayerPrefs.GetString("SponsorID"));
		WWW fullLocalisationRequest = new WWW("http://www.charity-portal.example/fileadmin/myworld/amanzivision/localized_text.php", formMyIdentity);
		yield return fullLocalisationRequest;
		if (string.IsNullOrEmpty(fullLocalisationRequest.error))
		{
			string fullLocalisationString = fullLocalisationRequest.text;
			string oneLineText = fullLocalisationString.Replace("\n", string.Empty);
			print("SPLASH DER PHP LOKALISATION TEXT: " + oneLineText);
			// Elements between the first and last lose their last character. For example,
			// "head#Coupon\n#Text\n#end" splits into "head", "Coupon\n", "Text\n", "end", and the
			// middle two become "Coupon" and "Text".
			string[] array = fullLocalisationString.Split(char.Parse("#"));
			int i = 0;
			while (i < array.Length)
			{
				if (i < array.Length - 1 && i != 0)
				{
					array[i] = array[i].Substring(0, array[i].Length - 1);
				}
				i++;
			}
			// Pairs start at index 1 (key) and index 2 (value) and step by two; the text before
			// the first '#' is skipped.
			int keyIndex = 1;
			while (keyIndex < array.Length)
			{
				string text = array[keyIndex];
				// Known keys are saved under other PlayerPrefs names; any other key is saved under
				// its own name, and only if a value follows it.
				if (text == "Coupon")
				{
					PlayerPrefs.SetString("CoupText", array[keyIndex + 1]);
				}
				else if (text == "Highscores")
				{
					PlayerPrefs.SetString("GewinnText", array[keyIndex + 1]);
				}
				else if (text == "IntroSponsor")
				{
					PlayerPrefs.SetString("IntroTextSponsor", array[keyIndex + 1]);
				}
				else if (text == "IntroWV")
				{
					PlayerPrefs.SetString("IntroTextWV", array[keyIndex + 1]);
				}
				else if (text == "Sponsoring")
				{
					PlayerPrefs.SetString("SponsorText1", array[keyIndex + 1]);
				}
				else if (text == "Wells")
				{
					PlayerPrefs.SetString("BrunnenNews", array[keyIndex + 1]);
				}
				else if (text == "Melrabex")
				{
					PlayerPrefs.SetString("MelraBexDescription", array[keyIndex + 1]);
				}
				else if (text == "MelrabexLink")
				{
					PlayerPrefs.SetString("MelraBexLink", array[keyIndex + 1]);
				}
				else if (text == "Youtube")
				{
					PlayerPrefs.SetString("YTLINK", array[keyIndex + 1]);
				}
				else if (text == "MyWorldText")
				{
					PlayerPrefs.SetString("MyWorldText", array[keyIndex + 1]);
				}
				else if (array.Length > keyIndex + 1)
				{
					PlayerPrefs.SetString(array[keyIndex], array[keyIndex + 1]);
				}
				keyIndex += 2;
			}
			// The whole reply is also kept, and the language component is told to reload its
			// remote texts.
			PlayerPrefs.SetString("fullLocalisation", fullLocalisationRequest.text);
			this.LanguageFile.updateRemoteText();
		}
		yield break;
	}
	
	/// <summary>
	/// Stores the language key and records whether it differs from the stored one; it must be
	/// called before Stream reaches its change check for that check to see the change.
	/// </summary>
	public void SetWebLanguage(string WebLanguage)
	{
		languageChanged = false;
		if (PlayerPrefs.GetString("YourLanguageKey") != WebLanguage)
		{
			languageChanged = true;
		}
		print("got language from browser: " + WebLanguage + " has changed: " + languageChanged);
		PlayerPrefs.SetString("YourLanguageKey", WebLanguage);
	}
	
	
	
	/// <summary>
	/// A failed or empty reply leaves the stored country unchanged, which Start defaults to "INT".
	/// </summary>
	public IEnumerator GetYourCountry()
	{
		WWW countryRequest = new WWW("http://www.charity-portal.example/fileadmin/myworld/amanzivision/country.php");
		yield return countryRequest;
		if (string.IsNullOrEmpty(countryRequest.error) && !string.IsNullOrEmpty(countryRequest.text))
		{
			PlayerPrefs.SetString("YourCountry", countryRequest.text);
			print("got country: " + PlayerPrefs.GetString("YourCountry"));
		}
		yield break;
	}
}
