/*
 * Runs a touch-driven main menu built around a rotating globe with tappable icons and labels.
 * Start reads cached values from PlayerPrefs and starts three server requests that refresh the
 * water total, the top-ten list and the sponsor history. If a Script_Stream_Image is present in
 * the scene, Start also loads sponsor images from it. Update turns touches into globe spin,
 * raycasts at icons or panel scrolling, and FixedUpdate applies those speeds with decay on each
 * physics step. Tapping an icon grows it and turns the globe toward it through DisplayFlag;
 * tapping the grown icon or an active label calls DisplaySubmenu, which sets one displayGUI flag.
 * While any of those flags is set, the globe stops and touches scroll the panel, until a touch
 * outside the central strip clears them all.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Script_Mainmenuscene : MonoBehaviour
{
	public bool debug = true;

	public bool streamingON;

	public GUISkin WDWGuiStyle;

	/// <summary>
	/// Vertical scroll offset of an open panel. Start sets it to 30, FixedUpdate subtracts the
	/// rounded touchspeed on each step, and closing the panels resets it to one tenth of the screen
	/// width.
	/// </summary>
	public int layoutOffset;

	public int layoutLenght;

	/// <summary>
	/// Last vertical touch delta while a panel is open. FixedUpdate multiplies it by 0.87 on each
	/// step and zeroes it once its magnitude drops below 0.01, so a flick keeps scrolling for a
	/// moment after the finger stops.
	/// </summary>
	public float touchspeed;

	public GameObject mainCamera;

	public float cameraSpeed;

	/// <summary>
	/// Darkening amount behind panels. It rises by 0.005 per physics step up to 0.5 while a panel
	/// is open and falls by 0.01 per step toward 0 when none is open.
	/// </summary>
	public float blacklaydarken;

	public GameObject globus;

	public GameObject globusOutline;

	/// <summary>
	/// Degrees the globe turns about its Y axis per physics step. It is set from horizontal touch
	/// movement as -dx/4 and decays by a factor of 0.93 per step, so a 40 pixel leftward drag gives
	/// 10, then 9.3, then 8.649 and so on.
	/// </summary>
	public float rotationSpeed;

	public float rotationSpeed2;

	/// <summary>
	/// Blocks touch-driven spin. It is true from Start until the camera approach finishes, and true
	/// again while DisplayFlag turns the globe.
	/// </summary>
	public bool rotationLocked;

	/// <summary>
	/// When true, the first touch clears it, sets startingAnimation and turns the globe toward flag
	/// 1. While it holds, icon taps and globe spin are ignored.
	/// </summary>
	public bool startingPosition;

	public bool startingAnimation;

	/// <summary>
	/// Ten of these displayGUI booleans, from Water through Myworld, each mark one open panel.
	/// Update, FixedUpdate and DoARaycast test all ten together, and any one being true switches
	/// input to panel scrolling and stops the globe.
	/// </summary>
	public bool displayGUIWater;

	public bool displayGUIWater2;

	public bool displayGUIHelp;

	public bool displayGUISponsor;

	public bool displayGUIWorld;

	public bool displayGUIHighscore;

	public int displayGUIHighscorePageSwitcher = 1;

	public bool displayGUIFace;

	public bool displayGUIBrunnen;

	public bool displayGUIAchievement;

	public bool displayGUIMyworld;

	public bool displayGUIScrollActive;

	public bool popupNickname;

	/// <summary>
	/// Icon currently shown enlarged. It is set only when GrowAnimation finishes, so during a grow
	/// it still refers to the previously enlarged icon.
	/// </summary>
	public GameObject grownObject;

	/// <summary>
	/// Scale the enlarged icon had before growing; ShrinkAnimation receives it so it can restore
	/// that exact size.
	/// </summary>
	public Vector3 grownSize;

	/// <summary>
	/// Label whose ShowUp was last started by DisplayFlag; the next DisplayFlag call fades it out
	/// first.
	/// </summary>
	public LabelScript labelScript;

	/// <summary>
	/// growing and shrinking stay true while the matching animation runs. DoARaycast ignores icon
	/// taps until both are false, so a new icon tap cannot start while a grow or shrink is still
	/// running.
	/// </summary>
	public bool growing;

	public bool shrinking;

	public bool buildt;

	public int fullCounter;

	/// <summary>
	/// Start overwrites this initializer with the TotalPercent preference, and
	/// UpdateBrunnenPercentage overwrites it again after a successful reply.
	/// </summary>
	public float percentage = 0.4322334f;

	/// <summary>
	/// Copy of the WaterTotal preference made by UpdateWater; the counts below are its breakdown.
	/// </summary>
	public float totalWaterAmmount;

	public Texture2D ZiegelVoll;

	public Texture2D ZiegelHalb;

	public Texture2D ZiegelBorder;

	public Texture2D ZiegelLine1;

	public Texture2D ZiegelLine2;

	/// <summary>
	/// UpdateWater fills these counts from WaterTotal by repeated division; it has a worked
	/// example.
	/// </summary>
	public int numberOfBricks;

	public int numberOfBarrels;

	public int numberOfCarnisters;

	public int numberOfBottles;

	public int numberOfGlasses;

	/// <summary>
	/// Fraction of the next 250-unit brick that the remainder covers, computed as 0.004 times the
	/// remainder, so a remainder of 125 gives 0.5.
	/// </summary>
	public float brickPercentage;

	/// <summary>
	/// The first three '#'-separated segments of the top-ten reply. They are cached as the TopTen1
	/// to TopTen3 preferences and restored from them in Start.
	/// </summary>
	public string topTenRanks;

	public string topTenNames;

	public string topTenWater;

	/// <summary>
	/// The history fields mirror the History* preferences written by UpdateHistory. They are loaded
	/// in Start and again after each refresh.
	/// </summary>
	public string historyRank;

	public int historyNumberOfSponsors;

	public string historyTotalWater;

	public string historySponsorsRank;

	public string historySponsorsNames;

	public string historySponsorsURLS;

	public string historySponsorsMedals;

	public string historySponsorsWater;

	public int numberOfGoldMedals;

	public int numberOfSilverMedals;

	public int numberOfBronzeMedals;

	/// <summary>
	/// Read from the KesselLevel preference in Start.
	/// </summary>
	public int BucketLevel;

	public GameObject Persister;

	/// <summary>
	/// Looked up on the Persister object in Start; it stays null if that object is absent.
	/// </summary>
	private Script_PersistentFacts SelectionObjectScript;

	public GameObject Texter;

	/// <summary>
	/// Taken from the Singleton_TextData object in Start, so Start requires that object to exist in
	/// the scene.
	/// </summary>
	private Script_Language TextObjectScript;

	public Texture2D placeholder;

	public Texture2D Sponsor1;

	public Texture2D Sponsor2;

	public Texture2D Help1;

	public Texture2D Help1Web;

	public Texture2D Help2;

	public Texture2D Help3;

	public Texture2D Help4;

	public Texture2D World1;

	public Texture2D World2;

	public Texture2D BrunnenStatus;

	public Texture2D BrunnenHeader;

	public Texture2D YoutubeLink;

	public Texture2D Face1;

	public Texture2D Face2;

	public Texture2D Water1;

	public Texture2D Brunnen1;

	public Texture2D Achievement;

	public Texture2D Highscore;

	public Texture2D WaterIcon1;

	public Texture2D WaterIcon2;

	public Texture2D WaterIcon3;

	public Texture2D WaterIcon4;

	public Texture2D BrickUnder;

	public Texture2D BrickOver;

	public Texture2D Overlay1;

	public Texture2D Overlay2;

	public Texture2D Overlay3;

	public Texture2D Overlay41px;

	public Texture2D Overlay5;

	public Texture2D Overlay6;

	public Texture2D Overlay7;

	public Texture2D Overlay8;

	public Texture2D PinwandTop;

	public Texture2D PinwandMiddle;

	public Texture2D PinwandBottom;

	public Texture2D Brick;

	public Texture2D ReiterFront2er;

	public Texture2D blacklay;

	public Texture2D Buttons3;

	public Texture2D wwwButton;

	public Texture2D startButton;

	public Texture2D downloadButton;

	public Texture2D myMelraBexBanner;

	public Texture2D quitButton;

	public Texture2D linkButton;

	private Texture2D loadedImage;

	public Texture2D MedallieGold;

	public Texture2D MedallieSilber;

	public Texture2D MedallieBronze;

	public Texture2D MedallieGoldMicro;

	public Texture2D MedallieSilberMicro;

	public Texture2D MedallieBronzeMicro;

	/// <summary>
	/// 300 random whole-number points filled in Start, with x from 55 to 355 and y from 45 to 155,
	/// because Random.value can return both 0 and 1.
	/// </summary>
	public Vector2[] SlotArray;

	public string[] NamesArray;

	public string[] URLArray;

	/// <summary>
	/// Start replaces the 140 initializer with the CouponMaximum preference, which reads as 0 if
	/// that key was never stored.
	/// </summary>
	private float CouponMaximum = 140f;

	public GameObject Wolke;

	public GameObject Icon;

	public GameObject LabelGame;

	public GameObject LabelWV;

	public GameObject LabelWasser;

	public GameObject LabelSponsor;

	public GameObject LabelHilfe;

	public GameObject LabelGeschenke;

	public GameObject LabelHighscore;

	public GameObject LabelFace;

	public GameObject LabelBrunnen;

	public GameObject Geschenk;

	public GameObject Geschenk3;

	public GameObject LabelMyMelrabex;

	public string DebugText = string.Empty;

	public Texture2D overlay;

	/// <summary>
	/// LeaveThisPlace sets this. From then on Update adds each frame's deltaTime to endFade, so
	/// endFade holds the seconds since leaving.
	/// </summary>
	private bool ending;

	private float endFade;

	private Vector2 OldMousePosition = new Vector2(0f, 0f);

	private Vector2 MouseDeltaPosition = new Vector2(0f, 0f);

	/// <summary>
	/// Start loads email and nickName from the eMail and PlayerName preferences and stores "leer"
	/// in place of an empty value.
	/// </summary>
	private string email = string.Empty;

	private string nickName = string.Empty;

	public GameObject pesistent_Ressource;

	/// <summary>
	/// Found on the Persistent_Ressource object. If that object is absent, Start skips all sponsor
	/// image loading.
	/// </summary>
	public Script_Stream_Image ScriptStream;

	private float bucketLevelChangeTime;

	public GameObject ButtonMyMelraBex;

	/// <summary>
	/// Start returns IEnumerator, so Unity runs it as a coroutine and it can wait for image loads
	/// before it finishes.
	/// </summary>
	public virtual IEnumerator Start()
	{
		print("MainMenuScene -- Start()");
		BucketLevel = PlayerPrefs.GetInt("KesselLevel");
		Persister = GameObject.Find("Persister");
		if (Persister)
		{
			SelectionObjectScript = (Script_PersistentFacts)Persister.GetComponent(typeof(Script_PersistentFacts));
		}
		GameObject persistentResource = GameObject.Find("Persistent_Ressource");
		if (persistentResource != null)
		{
			ScriptStream = (Script_Stream_Image)persistentResource.GetComponent(typeof(Script_Stream_Image));
		}
		SlotArray = new Vector2[300];
		for (int i = 0; i < 300; i++)
		{
			SlotArray[i].x = Mathf.Floor(UnityEngine.Random.value * 300f + 55f);
			SlotArray[i].y = Mathf.Floor(UnityEngine.Random.value * 110f + 45f);
		}
		CouponMaximum = PlayerPrefs.GetFloat("CouponMaximum");
		Texter = GameObject.Find("Singleton_TextData");
		TextObjectScript = (Script_Language)Texter.GetComponent(typeof(Script_Language));
		layoutOffset = 30;
		layoutLenght = 500;
		displayGUISponsor = false;
		displayGUIWorld = false;
		rotationLocked = true;
		cameraSpeed = 0.02f;
		growing = false;
		shrinking = false;
		percentage = PlayerPrefs.GetFloat("TotalPercent");
		// Each of the three refreshes sends its request and then pauses on it, so they run
		// alongside Start. The assignments below therefore read values cached by an earlier run,
		// and the coroutines overwrite them when their replies arrive.
		StartCoroutine_Auto(UpdateWater());
		StartCoroutine_Auto(UpdateTopTen());
		StartCoroutine_Auto(UpdateHistory());
		historyRank = PlayerPrefs.GetString("HistoryRank");
		// An empty stored count becomes 0 here and is never passed to parseInt.
		if (PlayerPrefs.GetString("HistoryNumberOfSponsors") != string.Empty)
		{
			historyNumberOfSponsors = UnityBuiltins.parseInt(PlayerPrefs.GetString("HistoryNumberOfSponsors"));
		}
		else
		{
			historyNumberOfSponsors = 0;
		}
		historyTotalWater = PlayerPrefs.GetString("HistoryTotalWater");
		historySponsorsRank = PlayerPrefs.GetString("HistorySponsorRanks");
		historySponsorsNames = PlayerPrefs.GetString("HistorySponsorNames");
		historySponsorsMedals = PlayerPrefs.GetString("HistorySponsorMedals");
		historySponsorsWater = PlayerPrefs.GetString("HistorySponsorWater");
		historySponsorsURLS = PlayerPrefs.GetString("HistorySponsorURLS");
		topTenRanks = PlayerPrefs.GetString("TopTen1");
		topTenNames = PlayerPrefs.GetString("TopTen2");
		topTenWater = PlayerPrefs.GetString("TopTen3");
		email = PlayerPrefs.GetString("eMail");
		nickName = PlayerPrefs.GetString("PlayerName");
		numberOfGoldMedals = PlayerPrefs.GetInt("GoldNumber");
		numberOfSilverMedals = PlayerPrefs.GetInt("SilverNumber");
		numberOfBronzeMedals = PlayerPrefs.GetInt("BronzeNumber");
		if (email == "")
		{
			email = "leer";
		}
		if (nickName == "")
		{
			nickName = "leer";
		}
		mainCamera = GameObject.Find("Main Camera");
		globus = GameObject.Find("Weltkugel");
		// Turns off every autorotation direction and screen dimming for this scene.
		iPhoneKeyboard.autorotateToPortrait = false;
		iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		iPhoneKeyboard.autorotateToLandscapeRight = false;
		iPhoneKeyboard.autorotateToLandscapeLeft = false;
		iPhoneSettings.screenCanDarken = false;
		// Each image is loaded and awaited in turn before its texture field is checked. A load
		// that leaves the field null keeps the inspector texture or material as it was.
		if (ScriptStream != null)
		{
			yield return ScriptStream.StartCoroutine_Auto(ScriptStream.LoadImageLocal("SponsorInfoLogo"));
			if (ScriptStream.adTextureBanner1 != null)
			{
				Sponsor1 = ScriptStream.adTextureBanner1;
			}
			yield return ScriptStream.StartCoroutine_Auto(ScriptStream.LoadImageLocal("SponsorCloud"));
			if (ScriptStream.adTextureWolke != null)
			{
				Wolke.renderer.material.mainTexture = ScriptStream.adTextureWolke;
			}
			yield return ScriptStream.StartCoroutine_Auto(ScriptStream.LoadImageLocal("SponsorIcon"));
			if (ScriptStream.adTextureIcon != null)
			{
				Icon.renderer.material.mainTexture = ScriptStream.adTextureIcon;
			}
			yield return ScriptStream.StartCoroutine_Auto(ScriptStream.LoadImageLocal("BrunnenBild"));
			if (ScriptStream.adTextureBrunnen != null)
			{
				BrunnenStatus = ScriptStream.adTextureBrunnen;
			}
		}
		print("Not iPhone");
		// ButtonMyMelraBex is destroyed once image loading has finished, or straight away when
		// ScriptStream is absent.
		Destroy(ButtonMyMelraBex);
	}

	public virtual void Update()
	{
		if (ending)
		{
			endFade += Time.deltaTime;
		}
		// Only the first touch drives spin and scrolling, but every touch that began this frame is
		// raycast.
		int touchCount = Input.touchCount;
		if (touchCount != 0)
		{
			Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
			if (startingPosition)
			{
				startingPosition = false;
				startingAnimation = true;
				StartCoroutine_Auto(DisplayFlag(1, 44f));
			}
			// No panel is open: a drag spins the globe, and new touches are tested against icons
			// and labels.
			if (!startingPosition && !displayGUISponsor && !displayGUIWorld && !displayGUIHelp && !displayGUIWater && !displayGUIWater2 && !displayGUIHighscore && !displayGUIFace && !displayGUIAchievement && !displayGUIBrunnen && !displayGUIMyworld)
			{
				// The phase test stops a finger that lifts without moving from zeroing the spin. A
				// release therefore leaves the momentum to decay in FixedUpdate.
				if (!rotationLocked && (Input.GetTouch(0).phase != TouchPhase.Ended || deltaPosition.x != 0f))
				{
					rotationSpeed = (0f - deltaPosition.x) / 4f;
				}
				Touch[] touches = Input.touches;
				for (int i = 0; i < touches.Length; i++)
				{
					if (touches[i].phase == TouchPhase.Began)
					{
						DoARaycast("Touch", Camera.main.ScreenPointToRay(touches[i].position));
					}
				}
			}
			// A panel is open. Touches inside a 420 pixel strip centred on the screen scroll it,
			// and any touch outside the strip closes every panel. On a 960 pixel wide screen the
			// strip runs from x = 270 to x = 690.
			if (displayGUISponsor || displayGUIWorld || displayGUIHelp || displayGUIWater || displayGUIWater2 || displayGUIFace || displayGUIHighscore || displayGUIAchievement || displayGUIBrunnen || displayGUIMyworld)
			{
				if (Input.GetTouch(0).position.x > (Screen.width - 420) * 0.5f && Input.GetTouch(0).position.x < Screen.width - (Screen.width - 420) * 0.5f)
				{
					if (Input.GetTouch(0).phase != TouchPhase.Ended || deltaPosition.x != 0f)
					{
						touchspeed = deltaPosition.y;
					}
				}
				else
				{
					displayGUISponsor = false;
					displayGUIWorld = false;
					displayGUIHelp = false;
					displayGUIWater = false;
					displayGUIWater2 = false;
					displayGUIFace = false;
					displayGUIHighscore = false;
					displayGUIAchievement = false;
					displayGUIBrunnen = false;
					displayGUIMyworld = false;
					// Resets the scroll offset to one tenth of the screen width so the next panel
					// opened starts from there.
					layoutOffset = Screen.width / 10;
				}
			}
		}
	}
	public virtual void FixedUpdate()
	{
		// Camera approach: each physics step moves the camera forward by cameraSpeed (0.02) in z
		// and raises globusOutline by 0.0018. It stops once the next step would reach z = -9.2,
		// and then unlocks spin.
		if (startingAnimation)
		{
			if (!(mainCamera.transform.position.z + cameraSpeed >= -9.2f))
			{
				Vector3 position = mainCamera.transform.position;
				position.z = mainCamera.transform.position.z + cameraSpeed;
				mainCamera.transform.position = position;
				globusOutline.transform.Translate(0f, 0.0018f, 0f);
			}
			else
			{
				startingAnimation = false;
				rotationLocked = false;
			}
		}
		// Spin momentum is applied first and then decayed. Magnitudes below 0.01 are snapped to 0
		// so the globe comes fully to rest.
		if (!startingPosition && !displayGUISponsor && !displayGUIWorld && !displayGUIHelp && !displayGUIWater && !displayGUIWater2 && !displayGUIHighscore && !displayGUIFace && !displayGUIAchievement && !displayGUIBrunnen && !displayGUIMyworld)
		{
			globus.transform.Rotate(0f, rotationSpeed, 0f);
			rotationSpeed *= 0.93f;
			if (rotationSpeed < 0.01f && rotationSpeed > -0.01f)
			{
				rotationSpeed = 0;
			}
			if (!(blacklaydarken <= 0f))
			{
				blacklaydarken -= 0.01f;
			}
		}
		// Scroll momentum: because of the rounding, speeds below 0.5 in magnitude no longer move
		// the panel, even before the 0.01 cutoff zeroes them.
		if (displayGUISponsor || displayGUIWorld || displayGUIHelp || displayGUIWater || displayGUIWater2 || displayGUIFace || displayGUIHighscore || displayGUIAchievement || displayGUIBrunnen || displayGUIMyworld)
		{
			touchspeed *= 0.87f;
			if (touchspeed < 0.01f && touchspeed > -0.01f)
			{
				touchspeed = 0;
			}
			if (touchspeed != 0)
			{
				layoutOffset -= (int)Mathf.Round(touchspeed);
			}
			if (!(blacklaydarken >= 0.5f))
			{
				blacklaydarken += 0.005f;
			}
		}
	}
	/// <summary>
	/// Casts the ray into the physics scene and handles the collider it hits according to its tag.
	/// Icons must pass the same no-panel and starting-position guards as spin, and no grow or
	/// shrink may be running.
	/// </summary>
	public virtual void DoARaycast(string whatType, Ray WhereToRay)
	{
		RaycastHit hitInfo = default(RaycastHit);
		if (Physics.Raycast(WhereToRay, out hitInfo))
		{
			if (hitInfo.collider.gameObject.tag == "Icon" && !growing && !shrinking && !startingPosition && !displayGUISponsor && !displayGUIWorld && !displayGUIHelp && !displayGUIWater && !displayGUIWater2 && !displayGUIHighscore && !displayGUIFace && !displayGUIAchievement && !displayGUIBrunnen && !displayGUIMyworld)
			{
				// Tapping a different icon from the enlarged one shrinks the old icon back to
				// grownSize and grows the new one. ShrinkAnimation receives grownSize as a Vector3
				// value copy, so reassigning grownSize for the new icon immediately afterwards
				// does not affect it.
				if (grownObject != null && grownObject.name != hitInfo.collider.gameObject.name)
				{
					StartCoroutine_Auto(ShrinkAnimation(grownObject, grownSize));
					shrinking = true;
					grownSize = hitInfo.collider.gameObject.transform.localScale;
					StartCoroutine_Auto(GrowAnimation(hitInfo.collider.gameObject));
					growing = true;
					string name = hitInfo.collider.gameObject.name;
					// Each icon name maps to a DisplayFlag number, which selects its label, and to
					// the globe Y angle to turn to. An icon with any other name still grows but
					// does not turn the globe.
					if (name == "IconSpiel")
					{
						StartCoroutine_Auto(DisplayFlag(1, 44f));
					}
					else if (name == "IconMelraBex")
					{
						StartCoroutine_Auto(DisplayFlag(2, 21.5f));
					}
					else if (name == "IconWater")
					{
						StartCoroutine_Auto(DisplayFlag(3, 331.5f));
					}
					else if (name == "IconSponsor")
					{
						StartCoroutine_Auto(DisplayFlag(4, 60.5f));
					}
					else if (name == "IconHelp")
					{
						StartCoroutine_Auto(DisplayFlag(5, 281.5f));
					}
					else if (name == "IconAchievement")
					{
						StartCoroutine_Auto(DisplayFlag(6, 151f));
					}
					else if (name == "IconHighscore")
					{
						StartCoroutine_Auto(DisplayFlag(7, 14.5f));
					}
					else if (name == "IconFace")
					{
						StartCoroutine_Auto(DisplayFlag(8, 131));
					}
					else if (name == "IconBrunnen")
					{
						StartCoroutine_Auto(DisplayFlag(9, 55));
					}
					else if (name == "IconMyMelrabex")
					{
						StartCoroutine_Auto(DisplayFlag(10, 285));
					}
				}
				// A second tap on the already enlarged icon opens its panel. The test sees
				// grownObject as it was before this tap, because GrowAnimation updates it only
				// when it finishes.
				if (grownObject != null && grownObject.name == hitInfo.collider.gameObject.name)
				{
					DisplaySubmenu(hitInfo.collider.gameObject.name + string.Empty);
				}
				// First tap with nothing enlarged: the icon grows and there is nothing to shrink.
				if (grownObject == null)
				{
					grownSize = hitInfo.collider.gameObject.transform.localScale;
					StartCoroutine_Auto(GrowAnimation(hitInfo.collider.gameObject));
					growing = true;
					string name = hitInfo.collider.gameObject.name;
					if (name == "IconSpiel")
					{
						StartCoroutine_Auto(DisplayFlag(1, 44f));
					}
					else if (name == "IconMelraBex")
					{
						StartCoroutine_Auto(DisplayFlag(2, 21.5f));
					}
					else if (name == "IconWater")
					{
						StartCoroutine_Auto(DisplayFlag(3, 331.5f));
					}
					else if (name == "IconSponsor")
					{
						StartCoroutine_Auto(DisplayFlag(4, 60.5f));
					}
					else if (name == "IconHelp")
					{
						StartCoroutine_Auto(DisplayFlag(5, 281.5f));
					}
					else if (name == "IconAchievement")
					{
						StartCoroutine_Auto(DisplayFlag(6, 151f));
					}
					else if (name == "IconHighscore")
					{
						StartCoroutine_Auto(DisplayFlag(7, 14.5f));
					}
					else if (name == "IconFace")
					{
						StartCoroutine_Auto(DisplayFlag(8, 131));
					}
					else if (name == "IconBrunnen")
					{
						StartCoroutine_Auto(DisplayFlag(9, 55));
					}
					else if (name == "IconMyMelrabex")
					{
						StartCoroutine_Auto(DisplayFlag(10, 285));
					}
				}
			}
			// A label opens its panel only while its LabelScript reports isActive. The local
			// labelScript here hides the field of the same name.
			if (hitInfo.collider.gameObject.tag == "Label")
			{
				LabelScript labelScript = (LabelScript)hitInfo.collider.gameObject.GetComponent(typeof(LabelScript));
				if (labelScript.isActive)
				{
					DisplaySubmenu(hitInfo.collider.gameObject.name + string.Empty);
				}
			}
		}
	}
	/// <summary>
	/// Scales each axis by 1.03 for 11 frames, then divides by 1.02 for 6 frames. This leaves the
	/// icon about 1.229 times its starting size (1.03^11 ≈ 1.384, 1.02^6 ≈ 1.126), with an
	/// overshoot before it settles. Only after settling does it record the object as grownObject
	/// and clear growing.
	/// </summary>
	public virtual IEnumerator GrowAnimation(GameObject @object)
	{
		int growTimer = 0;
		while (growTimer <= 10)
		{
			Vector3 localScale = @object.transform.localScale;
			localScale.x = @object.transform.localScale.x * 1.03f;
			@object.transform.localScale = localScale;
			Vector3 localScale2 = @object.transform.localScale;
			localScale2.y = @object.transform.localScale.y * 1.03f;
			@object.transform.localScale = localScale2;
			Vector3 localScale3 = @object.transform.localScale;
			localScale3.z = @object.transform.localScale.z * 1.03f;
			@object.transform.localScale = localScale3;
			yield return new WaitForEndOfFrame();
			growTimer++;
		}
		int shrinkTimer = 0;
		while (shrinkTimer <= 5)
		{
			Vector3 localScale4 = @object.transform.localScale;
			localScale4.x = @object.transform.localScale.x / 1.02f;
			@object.transform.localScale = localScale4;
			Vector3 localScale5 = @object.transform.localScale;
			localScale5.y = @object.transform.localScale.y / 1.02f;
			@object.transform.localScale = localScale5;
			Vector3 localScale6 = @object.transform.localScale;
			localScale6.z = @object.transform.localScale.z / 1.02f;
			@object.transform.localScale = localScale6;
			yield return new WaitForEndOfFrame();
			shrinkTimer++;
		}
		grownObject = @object;
		growing = false;
	}
	/// <summary>
	/// Divides each axis by 1.02 for 16 frames, to roughly 0.73 of the grown size, then snaps to
	/// oldSize. The snap stops drift from the grow and shrink factors from building up over
	/// repeated taps.
	/// </summary>
	public virtual IEnumerator ShrinkAnimation(GameObject @object, Vector3 oldSize)
	{
		int shrinkTimer = 0;
		while (shrinkTimer <= 15)
		{
			Vector3 localScale = @object.transform.localScale;
			localScale.x = @object.transform.localScale.x / 1.02f;
			@object.transform.localScale = localScale;
			Vector3 localScale2 = @object.transform.localScale;
			localScale2.y = @object.transform.localScale.y / 1.02f;
			@object.transform.localScale = localScale2;
			Vector3 localScale3 = @object.transform.localScale;
			localScale3.z = @object.transform.localScale.z / 1.02f;
			@object.transform.localScale = localScale3;
			yield return new WaitForEndOfFrame();
			shrinkTimer++;
		}
		@object.transform.localScale = oldSize;
		shrinking = false;
	}
	/// <summary>
	/// Opens the panel for a tapped label or icon name by setting its displayGUI flag. Each
	/// matching Label and Icon name opens the same panel, and names that match nothing do nothing.
	/// The water, highscore and Brunnen panels also start fresh server requests, so they show
	/// cached values until the replies arrive, and IconSpiel and LabelSpiel call LeaveThisPlace
	/// instead.
	/// </summary>
	public virtual void DisplaySubmenu(string LabelName)
	{
		string menuName = LabelName;
		if (menuName == "LabelMelraBex")
		{
			displayGUIWorld = true;
		}
		else if (menuName == "IconMelraBex")
		{
			displayGUIWorld = true;
		}
		else if (menuName == "LabelSpiel")
		{
			LeaveThisPlace();
		}
		else if (menuName == "IconSpiel")
		{
			LeaveThisPlace();
		}
		else if (menuName == "LabelSponsor")
		{
			displayGUISponsor = true;
		}
		else if (menuName == "IconSponsor")
		{
			displayGUISponsor = true;
		}
		else if (menuName == "LabelHilfe")
		{
			displayGUIHelp = true;
		}
		else if (menuName == "IconHelp")
		{
			displayGUIHelp = true;
		}
		else if (menuName == "LabelStatistik")
		{
			displayGUIWater = true;
			StartCoroutine_Auto(UpdateWater());
		}
		else if (menuName == "IconWater")
		{
			displayGUIWater = true;
			StartCoroutine_Auto(UpdateWater());
		}
		else if (menuName == "LabelHighscore")
		{
			displayGUIHighscore = true;
			StartCoroutine_Auto(UpdateTopTen());
			StartCoroutine_Auto(UpdateHistory());
		}
		else if (menuName == "IconHighscore")
		{
			displayGUIHighscore = true;
			StartCoroutine_Auto(UpdateTopTen());
			StartCoroutine_Auto(UpdateHistory());
		}
		else if (menuName == "LabelFace")
		{
			displayGUIFace = true;
		}
		else if (menuName == "IconFace")
		{
			displayGUIFace = true;
		}
		else if (menuName == "LabelAchievement")
		{
			displayGUIAchievement = true;
			// Each time this panel opens, the coupon is requested if the stored water total
			// exceeds the stored CouponMaximum. The comparison reads both preferences directly
			// rather than the CouponMaximum field.
			if (PlayerPrefs.GetFloat("WaterTotal") > PlayerPrefs.GetFloat("CouponMaximum"))
			{
				NativeBridge.GetCoupon();
			}
		}
		else if (menuName == "IconAchievement")
		{
			displayGUIAchievement = true;
			if (PlayerPrefs.GetFloat("WaterTotal") > PlayerPrefs.GetFloat("CouponMaximum"))
			{
				NativeBridge.GetCoupon();
			}
		}
		else if (menuName == "LabelBrunnen")
		{
			displayGUIBrunnen = true;
			StartCoroutine_Auto(UpdateBrunnenInfo());
		}
		else if (menuName == "IconBrunnen")
		{
			displayGUIBrunnen = true;
			StartCoroutine_Auto(UpdateBrunnenInfo());
		}
		else if (menuName == "IconMyMelrabex")
		{
			displayGUIMyworld = true;
		}
		else if (menuName == "LabelMyMelrabex")
		{
			displayGUIMyworld = true;
		}
	}
	/// <summary>
	/// Fades out the previous label, shows the label selected by flagnumber, then turns the globe
	/// so its Y angle reaches globeRotation the short way round. Spin is locked and zeroed during
	/// the 20 turning steps, 0.02 seconds apart, and unlocked at the end. A flagnumber outside 1 to
	/// 10 reuses the previous label and shows it again.
	/// </summary>
	public virtual IEnumerator DisplayFlag(int flagnumber, float globeRotation)
	{
		print("DisplayFlag" + flagnumber);
		if (labelScript)
		{
			labelScript.StartCoroutine_Auto(labelScript.FadeOut());
		}
		int selectedFlag = flagnumber;
		if (selectedFlag == 1)
		{
			labelScript = (LabelScript)LabelGame.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 2)
		{
			labelScript = (LabelScript)LabelWV.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 3)
		{
			labelScript = (LabelScript)LabelWasser.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 4)
		{
			labelScript = (LabelScript)LabelSponsor.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 5)
		{
			labelScript = (LabelScript)LabelHilfe.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 6)
		{
			labelScript = (LabelScript)LabelGeschenke.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 7)
		{
			labelScript = (LabelScript)LabelHighscore.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 8)
		{
			labelScript = (LabelScript)LabelFace.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 9)
		{
			labelScript = (LabelScript)LabelBrunnen.GetComponent(typeof(LabelScript));
		}
		else if (selectedFlag == 10)
		{
			labelScript = (LabelScript)LabelMyMelrabex.GetComponent(typeof(LabelScript));
		}
		labelScript.StartCoroutine_Auto(labelScript.ShowUp());
		rotationLocked = true;
		rotationSpeed = 0;
		// Wraps the difference into the range -180 to 180. Example: a target of 44 with the globe
		// at 300 gives -256, which becomes 104, and 300 + 104 = 404, which is 44. A target of
		// 331.5 with the globe at 10 gives 321.5, which becomes -38.5.
		float destination = globeRotation - globus.transform.localEulerAngles.y;
		if (destination > 180f)
		{
			destination = -(360f - destination);
		}
		if (destination < -180f)
		{
			destination = -(-360f - destination);
		}
		int rotationStep = 0;
		while (rotationStep < 20)
		{
			// Each step turns one twentieth of the distance. FixedUpdate adds no extra spin
			// meanwhile because rotationSpeed was zeroed and Update cannot set it while spin is
			// locked.
			globus.transform.Rotate(0f, destination / 20f, 0f);
			yield return new WaitForSeconds(0.02f);
			rotationStep++;
		}
		rotationLocked = false;
	}
	/// <summary>
	/// Requests the overall percentage from the score service using mode getPercentage plus the
	/// sponsor, version and country preferences. On success it stores the parsed float as
	/// TotalPercent and copies it into percentage; otherwise both stay unchanged.
	/// </summary>
	public virtual IEnumerator UpdateBrunnenPercentage()
	{
		WWWForm formPerc = new WWWForm();
		formPerc.AddField("mode", "getPercentage");
		formPerc.AddField("sponsor", string.Empty + PlayerPrefs.GetString("SponsorName"));
		formPerc.AddField("sponsorID", string.Empty + PlayerPrefs.GetString("SponsorID"));
		formPerc.AddField("version", string.Empty + PlayerPrefs.GetString("VersionNummer"));
		formPerc.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		WWW sendingPerc = new WWW("http://app.example/api/hiscore_int.php", formPerc);
		yield return sendingPerc;
		if (string.IsNullOrEmpty(sendingPerc.error) && sendingPerc.isDone)
		{
			PlayerPrefs.SetFloat("TotalPercent", UnityBuiltins.parseFloat(sendingPerc.text));
			percentage = PlayerPrefs.GetFloat("TotalPercent");
		}
	}
	/// <summary>
	/// Fetches this device's total using mode getScore. The reply is stored as WaterTotal only if
	/// there is no error and the text is neither empty nor a single tab, so a failed request leaves
	/// the last stored total in use. Whatever total is stored is then split into containers.
	/// </summary>
	public virtual IEnumerator UpdateWater()
	{
		WWWForm formMyWater = new WWWForm();
		formMyWater.AddField("mode", "getScore");
		formMyWater.AddField("UDID", string.Empty + iPhoneSettings.uniqueIdentifier);
		formMyWater.AddField("sponsor", string.Empty + PlayerPrefs.GetString("SponsorName"));
		formMyWater.AddField("sponsorID", string.Empty + PlayerPrefs.GetString("SponsorID"));
		formMyWater.AddField("version", string.Empty + PlayerPrefs.GetString("VersionNummer"));
		formMyWater.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		print("get highscore: " + PlayerPrefs.GetString("SponsorName") + " " + PlayerPrefs.GetString("SponsorID") + " " + PlayerPrefs.GetString("VersionNummer") + " " + PlayerPrefs.GetString("YourCountry"));
		WWW sendingMyWater = new WWW("http://app.example/api/hiscore_int.php", formMyWater);
		yield return sendingMyWater;
		if (string.IsNullOrEmpty(sendingMyWater.error) && sendingMyWater.isDone && sendingMyWater.text != "\t" && sendingMyWater.text != string.Empty)
		{
			string theData = sendingMyWater.text;
			PlayerPrefs.SetFloat("WaterTotal", UnityBuiltins.parseFloat(theData));
		}
		totalWaterAmmount = PlayerPrefs.GetFloat("WaterTotal");
		float totalWater = PlayerPrefs.GetFloat("WaterTotal");
		// The breakdown works by successive division: 250 per brick, then 50, 10, 2 and 0.4 for
		// the smaller counts, each passing its remainder down. Example with 625: 2 bricks with a
		// remainder of 125 (brickPercentage 0.5), then about 2 barrels, 2 carnisters, 2 bottles
		// and 2 glasses, each step leaving half a unit.
		totalWater /= 250f;
		numberOfBricks = (int)Mathf.Floor(totalWater);
		totalWater = (totalWater - Mathf.Floor(totalWater)) * 250f;
		brickPercentage = 0.004f * totalWater;
		totalWater /= 50f;
		numberOfBarrels = (int)Mathf.Floor(totalWater);
		totalWater = (totalWater - Mathf.Floor(totalWater)) * 50f;
		totalWater /= 10f;
		numberOfCarnisters = (int)Mathf.Floor(totalWater);
		totalWater = (totalWater - Mathf.Floor(totalWater)) * 10f;
		totalWater /= 2f;
		numberOfBottles = (int)Mathf.Floor(totalWater);
		totalWater = (totalWater - Mathf.Floor(totalWater)) * 2f;
		totalWater /= 0.4f;
		numberOfGlasses = (int)Mathf.Floor(totalWater);
		totalWater = (totalWater - Mathf.Floor(totalWater)) * 0.4f;
		// When a count is 0 but the next larger count is not, one larger unit is swapped for 5
		// smaller ones, and each swap keeps the total the same (50 = 5 × 10, 10 = 5 × 2, 2 = 5 ×
		// 0.4). The checks run from largest to smallest so the swaps cascade: a single barrel and
		// nothing else becomes 0 barrels, 4 carnisters, 4 bottles and 5 glasses.
		if (numberOfCarnisters == 0 && numberOfBarrels != 0)
		{
			numberOfBarrels -= 1;
			numberOfCarnisters = 5;
		}
		if (numberOfBottles == 0 && numberOfCarnisters != 0)
		{
			numberOfCarnisters -= 1;
			numberOfBottles = 5;
		}
		if (numberOfGlasses == 0 && numberOfBottles != 0)
		{
			numberOfBottles -= 1;
			numberOfGlasses = 5;
		}
	}
	/// <summary>
	/// Posts the device ID and the sponsor, version and country preferences to the top-ten service.
	/// </summary>
	public virtual IEnumerator UpdateTopTen()
	{
		WWWForm formTopTen = new WWWForm();
		formTopTen.AddField("UDID", string.Empty + iPhoneSettings.uniqueIdentifier);
		formTopTen.AddField("sponsor", string.Empty + PlayerPrefs.GetString("SponsorName"));
		formTopTen.AddField("sponsorID", string.Empty + PlayerPrefs.GetString("SponsorID"));
		formTopTen.AddField("version", string.Empty + PlayerPrefs.GetString("VersionNummer"));
		formTopTen.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		WWW sendingTopTen = new WWW("http://app.example/api/top10_int.php", formTopTen);
		yield return sendingTopTen;
		// On success the reply is cached as TopTen and split on '#'. If there are at least three
		// segments, the first three become TopTen1 to TopTen3. The fields reload from preferences
		// either way, so a short reply keeps the previous list, and a request error changes
		// nothing at all.
		if (string.IsNullOrEmpty(sendingTopTen.error))
		{
			if (sendingTopTen.isDone)
			{
				PlayerPrefs.SetString("TopTen", sendingTopTen.text);
			}
			string top10string = PlayerPrefs.GetString("TopTen");
			string[] top10array = top10string.Split('#');
			if (top10array.Length > 2)
			{
				PlayerPrefs.SetString("TopTen1", top10array[0]);
				PlayerPrefs.SetString("TopTen2", top10array[1]);
				PlayerPrefs.SetString("TopTen3", top10array[2]);
			}
			topTenRanks = PlayerPrefs.GetString("TopTen1");
			topTenNames = PlayerPrefs.GetString("TopTen2");
			topTenWater = PlayerPrefs.GetString("TopTen3");
		}
	}
	/// <summary>
	/// Sends the same request fields as UpdateTopTen, this time to the history service.
	/// </summary>
	public virtual IEnumerator UpdateHistory()
	{
		WWWForm form = new WWWForm();
		form.AddField("UDID", string.Empty + iPhoneSettings.uniqueIdentifier);
		form.AddField("sponsor", string.Empty + PlayerPrefs.GetString("SponsorName"));
		form.AddField("sponsorID", string.Empty + PlayerPrefs.GetString("SponsorID"));
		form.AddField("version", string.Empty + PlayerPrefs.GetString("VersionNummer"));
		form.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		WWW sending = new WWW("http://app.example/api/history_int.php", form);
		yield return sending;
		if (string.IsNullOrEmpty(sending.error))
		{
			if (sending.isDone)
			{
				PlayerPrefs.SetString("Top5Sponsors", sending.text);
			}
			string top10string = PlayerPrefs.GetString("Top5Sponsors");
			string[] top10array = top10string.Split('#');
			// A reply with at least nine '#' segments is stored field by field. Anything shorter,
			// including an empty reply, is replaced by fixed fallback values: rank 100 and one
			// placeholder sponsor.
			if (top10array.Length > 8)
			{
				PlayerPrefs.SetString("HistoryRank", top10array[0]);
				PlayerPrefs.SetString("HistoryNumberOfSponsors", top10array[1]);
				PlayerPrefs.SetString("HistoryTotalWater", top10array[2]);
				PlayerPrefs.SetString("HistorySponsorRanks", top10array[3]);
				PlayerPrefs.SetString("HistorySponsorNames", top10array[4]);
				PlayerPrefs.SetString("HistorySponsorWater", top10array[5]);
				PlayerPrefs.SetString("HistorySponsorMedals", top10array[6]);
				PlayerPrefs.SetString("HistorySponsorURLS", top10array[7]);
				PlayerPrefs.SetString("HistoryCTA", top10array[8]);
			}
			else
			{
				PlayerPrefs.SetString("HistoryRank", "100");
				PlayerPrefs.SetString("HistoryNumberOfSponsors", "1");
				PlayerPrefs.SetString("HistoryTotalWater", "0.0");
				PlayerPrefs.SetString("HistorySponsorRanks", "1000");
				PlayerPrefs.SetString("HistorySponsorNames", "Keinen Sponsor gefunden. Verwende deine account.example E-Mail Adresse");
				PlayerPrefs.SetString("HistorySponsorWater", "0.0");
				PlayerPrefs.SetString("HistorySponsorMedals", "4");
				PlayerPrefs.SetString("HistorySponsorURLS", "http://app.example/app");
				PlayerPrefs.SetString("HistoryCTA", "...");
			}
			historyRank = PlayerPrefs.GetString("HistoryRank");
			// The same empty-string guard as in Start.
			if (PlayerPrefs.GetString("HistoryNumberOfSponsors") != string.Empty)
			{
				historyNumberOfSponsors = UnityBuiltins.parseInt(PlayerPrefs.GetString("HistoryNumberOfSponsors"));
			}
			else
			{
				historyNumberOfSponsors = 0;
			}
			historyTotalWater = PlayerPrefs.GetString("HistoryTotalWater");
			historySponsorsRank = PlayerPrefs.GetString("HistorySponsorRanks");
			historySponsorsNames = PlayerPrefs.GetString("HistorySponsorNames");
			historySponsorsMedals = PlayerPrefs.GetString("HistorySponsorMedals");
			historySponsorsWater = PlayerPrefs.GetString("HistorySponsorWater");
			historySponsorsURLS = PlayerPrefs.GetString("HistorySponsorURLS");
		}
	}
	/// <summary>
	/// Fetches localized texts for the language, country and sponsor ID preferences and stores each
	/// key and value pair in preferences.
	/// </summary>
	public virtual IEnumerator UpdateBrunnenInfo()
	{
		WWWForm form = new WWWForm();
		form.AddField("language", string.Empty + PlayerPrefs.GetString("YourLanguageKey"));
		form.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		form.AddField("sponsorID", string.Empty + PlayerPrefs.GetString("SponsorID"));
		WWW sendingText = new WWW("http://app.example/api/localized_text.php", form);
		yield return sendingText;
		if (string.IsNullOrEmpty(sendingText.error))
		{
			print("MAIN: DER PHP LOKALISATION TEXT: " + sendingText.text);
			string data = sendingText.text;
			// Splits the reply on '#' and drops the last character of every segment except the
			// first and the last. Example: "A#B;#C;#D" gives A, B;, C; and D, which are trimmed to
			// A, B, C and D.
			string[] dataarray = data.Split('#');
			for (int i = 0; i < dataarray.Length; i++)
			{
				print("Foreach 1 " + i);
				if (i < dataarray.Length - 1 && i != 0)
				{
					dataarray[i] = dataarray[i].Substring(0, dataarray[i].Length - 1);
				}
			}
			// Segment 0 is skipped. Keys sit at odd indices with their value in the next segment,
			// so in the example only the pair B to C is read, because j = 3 would need a fifth
			// segment. Listed keys are stored under their own preference names, and any other key
			// is stored under its own text.
			for (int j = 1; j < dataarray.Length; j += 2)
			{
				if (dataarray.Length > j + 1)
				{
					print("Foreach 2 " + j);
					string key = dataarray[j];
					if (key == "Coupon")
					{
						PlayerPrefs.SetString("CoupText", dataarray[j + 1]);
					}
					else if (key == "Highscores")
					{
						PlayerPrefs.SetString("GewinnText", dataarray[j + 1]);
					}
					else if (key == "IntroSponsor")
					{
						PlayerPrefs.SetString("IntroTextSponsor", dataarray[j + 1]);
					}
					else if (key == "IntroWV")
					{
						PlayerPrefs.SetString("IntroTextWV", dataarray[j + 1]);
					}
					else if (key == "Sponsoring")
					{
						PlayerPrefs.SetString("SponsorText1", dataarray[j + 1]);
					}
					else if (key == "Wells")
					{
						PlayerPrefs.SetString("BrunnenNews", dataarray[j + 1]);
					}
					else if (key == "Melrabex")
					{
						PlayerPrefs.SetString("MelraBexDescription", dataarray[j + 1]);
					}
					else if (key == "MelrabexLink")
					{
						PlayerPrefs.SetString("MelraBexLink", dataarray[j + 1]);
					}
					else if (key == "Youtube")
					{
						PlayerPrefs.SetString("YTLINK", dataarray[j + 1]);
					}
					else if (key == "MyWorldText")
					{
						PlayerPrefs.SetString("MyWorldText", dataarray[j + 1]);
					}
					else
					{
						print("PlayerPrefs.SetString(" + dataarray[j] + "," + dataarray[j + 1] + ")");
						PlayerPrefs.SetString(dataarray[j], dataarray[j + 1]);
					}
				}
			}
			// The untrimmed reply is also kept as fullLocalisation.
			PlayerPrefs.SetString("fullLocalisation", sendingText.text);
		}
	}
	/// <summary>
	/// Sets ending so that Update starts accumulating endFade.
	/// </summary>
	public virtual void LeaveThisPlace()
	{
		ending = true;
	}
	public virtual IEnumerator ReplaceSponsor(Texture2D replaceImage, string suffix)
	{
		string filepath = Application.dataPath.Replace("/wegdeswassers.app/Data", "/Documents");
		filepath += suffix;
		WWW wwwLocal = new WWW("file://" + filepath);
		yield return wwwLocal;
		if (!string.IsNullOrEmpty(wwwLocal.error))
		{
			print("wwwLocal.error " + replaceImage.name);
		}
		else
		{
			print("wwwLocal.ok " + replaceImage.name);
			loadedImage = wwwLocal.texture;
		}
	}
	/// <summary>
	/// Sends the stored PlayerName and eMail with mode setNickname. It then restarts UpdateTopTen
	/// whether or not the post succeeded, so the list can pick up the new name.
	/// </summary>
	public virtual IEnumerator UpdateNickName()
	{
		WWWForm formNN = new WWWForm();
		formNN.AddField("UDID", string.Empty + iPhoneSettings.uniqueIdentifier);
		formNN.AddField("nickname", string.Empty + PlayerPrefs.GetString("PlayerName"));
		formNN.AddField("email", string.Empty + PlayerPrefs.GetString("eMail"));
		formNN.AddField("mode", "setNickname");
		formNN.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		WWW sendingNN = new WWW("http://app.example/api/hiscore_int.php", formNN);
		yield return sendingNN;
		StartCoroutine_Auto(UpdateTopTen());
	}
}
