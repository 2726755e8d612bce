/// <summary>
/// Runs a touch-driven menu built around a rotating globe. Taps on tagged icons are found by
/// raycast and the icon grows with a scale animation, while the globe turns to an angle set for
/// that icon and a matching label is shown; a second tap on the same icon, or a tap on its label,
/// opens one of eight scrollable panels. Update reads touches and sets flags and speeds,
/// FixedUpdate turns those speeds into camera movement, globe spin, panel scrolling and overlay
/// darkening, and OnGUI draws each panel whose flag is set, every frame. The panel flags,
/// layoutOffset and layoutLenght are shared by all three; a panel closes when a touch lands near a
/// side edge or when it is scrolled off-screen. UpdateWater fills PlayerPrefs values, from a server
/// when streaming or with fixed values in debug, and splits the water total into icon counts for
/// the water panel.
/// </summary>
[System.Serializable]
public class MainMenuScene : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Shows DebugText in the top-left corner and makes UpdateWater write fixed test values into
    /// PlayerPrefs.
    /// </summary>
    public bool debug = true;
    /// <summary>
    /// Turns on the server requests in UpdateWater and the sponsor texture swaps in Start.
    /// </summary>
    public bool streamingON;
    public UnityEngine.GUISkin WDWGuiStyle;
    /// <summary>
    /// Top edge of the open panel in GUI pixels; touch scrolling lowers or raises it, and it resets
    /// when a panel closes.
    /// </summary>
    public int layoutOffset;
    /// <summary>
    /// Height of the open panel, recomputed in OnGUI before drawing and used by the off-screen test
    /// and as the base of the brick wall.
    /// </summary>
    public int layoutLenght;
    /// <summary>
    /// Vertical scroll speed from the last drag, decayed in FixedUpdate.
    /// </summary>
    public float touchspeed;
    public UnityEngine.GameObject mainCamera;
    public float cameraSpeed;
    /// <summary>
    /// Alpha of the full-screen blacklay overlay, kept roughly between 0 and 0.5 by FixedUpdate.
    /// </summary>
    public float blacklaydarken;
    public UnityEngine.GameObject globus;
    public UnityEngine.GameObject globusOutline;
    /// <summary>
    /// Globe spin in degrees per FixedUpdate step, set by dragging and decayed toward zero.
    /// </summary>
    public float rotationSpeed;
    public float rotationSpeed2;
    /// <summary>
    /// While true, drags do not change rotationSpeed.
    /// </summary>
    public bool rotationLocked;
    /// <summary>
    /// While true, the menu waits for the first touch before starting the intro.
    /// </summary>
    public bool startingPosition;
    /// <summary>
    /// True while FixedUpdate moves the camera through the intro.
    /// </summary>
    public bool startingAnimation;
    /// <summary>
    /// One flag per panel: OnGUI draws every panel whose flag is set, any set flag blocks icon
    /// picks, and an edge touch in Update clears them all together.
    /// </summary>
    public bool displayGUIWater;
    public bool displayGUIWater2;
    public bool displayGUIHelp;
    public bool displayGUISponsor;
    public bool displayGUIWorld;
    public bool displayGUIHighscore;
    public bool displayGUIFace;
    public bool displayGUIAchievement;
    public bool displayGUIScrollActive;
    /// <summary>
    /// When set, the highscore panel draws the nickname popup over itself.
    /// </summary>
    public bool popupNickname;
    /// <summary>
    /// Icon last enlarged by GrowAnimation; it is set only when that animation finishes.
    /// </summary>
    public UnityEngine.GameObject grownObject;
    /// <summary>
    /// Scale the grown icon had before growing, restored by ShrinkAnimation.
    /// </summary>
    public UnityEngine.Vector3 grownSize;
    /// <summary>
    /// Label component currently shown by DisplayFlag, faded out when the next one appears.
    /// </summary>
    public LabelScript labelScript;
    /// <summary>
    /// growing and shrinking block new icon picks while either animation runs.
    /// </summary>
    public bool growing;
    public bool shrinking;
    public bool buildt;
    /// <summary>
    /// Running brick count used while drawing the wall in the second water panel; it is reset every
    /// frame.
    /// </summary>
    public int fullCounter;
    /// <summary>
    /// Share of the wall to fill, from 0 to 1; it is replaced by the server percentage when the
    /// streaming request succeeds.
    /// </summary>
    public float percentage = 0.4322334f;
    public UnityEngine.Texture2D ZiegelVoll;
    public UnityEngine.Texture2D ZiegelHalb;
    public UnityEngine.Texture2D ZiegelBorder;
    public UnityEngine.Texture2D ZiegelLine1;
    public UnityEngine.Texture2D ZiegelLine2;
    /// <summary>
    /// Counts of water units that UpdateWater computes from WaterTotal.
    /// </summary>
    public int numberOfBricks;
    public int numberOfBarrels;
    public int numberOfCarnisters;
    public int numberOfBottles;
    public int numberOfGlasses;
    /// <summary>
    /// Filled fraction of the next brick, from 0 to 1, set by UpdateWater.
    /// </summary>
    public float brickPercentage;
    public UnityEngine.GameObject Persister;
    private Script_PersistentFacts SelectionObjectScript;
    public UnityEngine.GameObject Texter;
    private Script_Language TextObjectScript;
    public UnityEngine.Texture2D placeholder;
    public UnityEngine.Texture2D Sponsor1;
    public UnityEngine.Texture2D Sponsor2;
    public UnityEngine.Texture2D Help1;
    public UnityEngine.Texture2D Help2;
    public UnityEngine.Texture2D Help3;
    public UnityEngine.Texture2D Help4;
    public UnityEngine.Texture2D World1;
    public UnityEngine.Texture2D World2;
    public UnityEngine.Texture2D Face1;
    public UnityEngine.Texture2D Face2;
    public UnityEngine.Texture2D Water1;
    public UnityEngine.Texture2D Brunnen1;
    public UnityEngine.Texture2D Achievement;
    public UnityEngine.Texture2D Highscore;
    public UnityEngine.Texture2D WaterIcon1;
    public UnityEngine.Texture2D WaterIcon2;
    public UnityEngine.Texture2D WaterIcon3;
    public UnityEngine.Texture2D WaterIcon4;
    public UnityEngine.Texture2D BrickUnder;
    public UnityEngine.Texture2D BrickOver;
    public UnityEngine.Texture2D Overlay1;
    public UnityEngine.Texture2D Overlay2;
    public UnityEngine.Texture2D Overlay3;
    public UnityEngine.Texture2D Overlay4;
    public UnityEngine.Texture2D Brick;
    public UnityEngine.Texture2D blacklay;
    public UnityEngine.Texture2D Buttons3;
    public UnityEngine.GameObject LabelGame;
    public UnityEngine.GameObject LabelWV;
    public UnityEngine.GameObject LabelWasser;
    public UnityEngine.GameObject LabelSponsor;
    public UnityEngine.GameObject LabelHilfe;
    public UnityEngine.GameObject LabelGeschenke;
    public UnityEngine.GameObject LabelHighscore;
    public UnityEngine.GameObject LabelFace;
    public string DebugText = string.Empty;
    public UnityEngine.Texture2D overlay;
    /// <summary>
    /// Set by LeaveThisPlace; starts the fade that ends by loading scene 2.
    /// </summary>
    private bool ending;
    /// <summary>
    /// Seconds since ending was set, used as the alpha of the fade overlay.
    /// </summary>
    private float endFade;
    public UnityEngine.Texture2D Wolke;
    public UnityEngine.Texture2D Icon;
    /// <summary>
    /// Looks up the scene objects the rest of the class relies on, sets the starting layout and
    /// motion values, starts a water refresh, and on streaming builds swaps four sponsor textures
    /// for files on the device. Persister is optional and checked before use. The
    /// Singleton_TextData object is not checked, so TextObjectScript, which every panel in OnGUI
    /// reads, needs that object to exist in the scene.
    /// </summary>
    public virtual void Start() {
        UnityEngine.MonoBehaviour.print("MainMenuScene.js Start()");
        Persister = UnityEngine.GameObject.Find("Persister");
        if (Persister) SelectionObjectScript = (Script_PersistentFacts)Persister.GetComponent("Script_PersistentFacts");
        Texter = UnityEngine.GameObject.Find("Singleton_TextData");
        TextObjectScript = (Script_Language)Texter.GetComponent("Script_Language");
        // Panels start 30 px from the top and 500 px tall; OnGUI replaces layoutLenght with each
        // panel's own height.
        layoutOffset = 30;
        layoutLenght = 500;
        displayGUISponsor = false;
        displayGUIWorld = false;
        // Rotation stays locked until the intro camera move finishes in FixedUpdate; DisplayFlag
        // also locks it while it turns the globe.
        rotationLocked = true;
        cameraSpeed = 0.02f;
        growing = false;
        shrinking = false;
        // Started here so that the icon counts and PlayerPrefs values are set before the water
        // panel is first shown. With streaming off the coroutine has no yield, so it completes
        // inside this call.
        StartCoroutine_Auto(UpdateWater());
        mainCamera = UnityEngine.GameObject.Find("Main Camera");
        globus = UnityEngine.GameObject.Find("Weltkugel");
        // Turns off automatic screen rotation in all four directions and keeps the screen from
        // dimming while the menu is open.
        UnityEngine.iPhoneKeyboard.autorotateToPortrait = false;
        UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
        UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight = false;
        UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft = false;
        UnityEngine.iPhoneSettings.screenCanDarken = false;
        // With debug on, UpdateWater runs a second time; its debug branch writes fixed
        // TotalPercent and WaterTotal values before the counts are recalculated.
        if (debug) StartCoroutine_Auto(UpdateWater());
        // Each ReplaceSponsor call loads the named file from the device Documents folder into the
        // given texture, so everything that draws that texture shows the file's image; a missing
        // file leaves the built-in texture as it is. Without streaming, a fixed SponsorName is
        // stored instead, and the second water panel appends it to its title.
        if (streamingON) {
            ReplaceSponsor(Sponsor1, "/SponsorInfoLogo.png");
            ReplaceSponsor(Sponsor2, "/SponsorInfoImage.png");
            ReplaceSponsor(Wolke, "/SponsorCloud.png");
            ReplaceSponsor(Icon, "/SponsorIcon.png");
        } else UnityEngine.PlayerPrefs.SetString("SponsorName", "Welbefen");
    }
    /// <summary>
    /// Reads touch input once per frame. The first touch after startingPosition starts the intro, a
    /// horizontal drag spins the globe when rotation is unlocked, touches that begin on an icon or
    /// a label drive selection, and while a panel is open a vertical drag scrolls it or a touch
    /// near a side edge closes it. It draws nothing; FixedUpdate and OnGUI act on the fields it
    /// sets.
    /// </summary>
    public virtual void Update() {
        UnityEngine.MonoBehaviour.print("MainMenuScene.js Update()");
        // endFade grows by real seconds once LeaveThisPlace has set ending, so the overlay in
        // OnGUI reaches full alpha and loads the next scene after about one second.
        if (ending) endFade += UnityEngine.Time.deltaTime;
        int touchCount = UnityEngine.Input.touchCount;
        // Everything below reads touch 0, so with no touch the frame ends here; speeds set earlier
        // keep decaying in FixedUpdate.
        if (touchCount == 0) return;
        UnityEngine.Vector2 delta = UnityEngine.Input.GetTouch(0).deltaPosition;
        // The first touch of any kind ends the waiting state and hands over to the camera intro in
        // FixedUpdate.
        if (startingPosition) {
            startingPosition = false;
            startingAnimation = true;
        }
        UnityEngine.Ray ray;
        UnityEngine.RaycastHit hit;
        string hitName, iconName;
        LabelScript hitLabel;
        int touchIndex;
        UnityEngine.Touch[] touches;
        int touchTotal;
        // Globe spinning and icon picks are ignored while the sponsor or world panel is open; the
        // icon branch below also checks the other panel flags.
        if (!startingPosition && !displayGUISponsor && !displayGUIWorld) {
            // A drag sets the speed directly: a touch that moved 20 px left this frame gives
            // delta.x -20 and rotationSpeed 5, which FixedUpdate applies as degrees per step
            // before decaying it.
            if (!rotationLocked) rotationSpeed = -delta.x / 4f;
            touchIndex = 0;
            touches = UnityEngine.Input.touches;
            // Only touches in their Began phase are raycast, so holding or dragging a finger over
            // an icon does not trigger the selection again.
            for (touchTotal = touches.Length; touchIndex < touchTotal; ++touchIndex) if (touches[touchIndex].phase == UnityEngine.TouchPhase.Began) {
                ray = UnityEngine.Camera.main.ScreenPointToRay(touches[touchIndex].position);
                if (UnityEngine.Physics.Raycast(ray, out hit)) {
                    // Icon picks are blocked while a grow or shrink animation runs and while any
                    // panel is open, so grownObject and grownSize only change between animations.
                    if (hit.collider.gameObject.tag == "Icon" && !growing && !shrinking && !startingPosition && !displayGUISponsor && !displayGUIWorld && !displayGUIHelp && !displayGUIWater && !displayGUIWater2 && !displayGUIHighscore && !displayGUIFace && !displayGUIAchievement) {
                        // When a different icon is tapped than the grown one, the old icon shrinks
                        // back to the scale stored in grownSize, and then grownSize is overwritten
                        // with the new icon's current scale before it grows. The Vector3 is passed
                        // by value, so ShrinkAnimation keeps the old size even though the field
                        // changes on the next line.
                        if (grownObject != null && grownObject.name != hit.collider.gameObject.name) {
                            StartCoroutine_Auto(ShrinkAnimation(grownObject, grownSize));
                            shrinking = true;
                            grownSize = hit.collider.gameObject.transform.localScale;
                            StartCoroutine_Auto(GrowAnimation(hit.collider.gameObject));
                            growing = true;
                            hitName = hit.collider.gameObject.name;
                            // Each icon name selects a label number and a target globe angle for
                            // DisplayFlag. The same table is repeated for the first pick below, so
                            // a new icon must be added to both chains and to DisplaySubmenu.
                            if (hitName == "IconSpiel") StartCoroutine_Auto(DisplayFlag(1, 44f)); else if (hitName == "IconWorldVision") StartCoroutine_Auto(DisplayFlag(2, 21.5f)); else if (hitName == "IconWater") StartCoroutine_Auto(DisplayFlag(3, 331.5f)); else if (hitName == "IconSponsor") StartCoroutine_Auto(DisplayFlag(4, 60.5f)); else if (hitName == "IconHelp") StartCoroutine_Auto(DisplayFlag(5, 281.5f)); else if (hitName == "IconAchievement") StartCoroutine_Auto(DisplayFlag(6, 151f)); else if (hitName == "IconHighscore") {
                                StartCoroutine_Auto(DisplayFlag(7, 14.5f));
                                DebugText = "Hit High";
                            } else if (hitName == "IconFace") {
                                StartCoroutine_Auto(DisplayFlag(8, 131f));
                                DebugText = "Hit Face";
                            }
                        }
                        // grownObject is only set when GrowAnimation ends, so right after a switch
                        // it still names the old icon and this check fails; the submenu opens only
                        // on a later tap of the icon that has finished growing.
                        if (grownObject != null && grownObject.name == hit.collider.gameObject.name) DisplaySubmenu(hit.collider.gameObject.name);
                        // First pick since the scene started: there is nothing to shrink, so only
                        // the size is recorded and the grow animation begins.
                        if (grownObject == null) {
                            grownSize = hit.collider.gameObject.transform.localScale;
                            StartCoroutine_Auto(GrowAnimation(hit.collider.gameObject));
                            growing = true;
                            iconName = hit.collider.gameObject.name;
                            if (iconName == "IconSpiel") StartCoroutine_Auto(DisplayFlag(1, 44f)); else if (iconName == "IconWorldVision") StartCoroutine_Auto(DisplayFlag(2, 21.5f)); else if (iconName == "IconWater") StartCoroutine_Auto(DisplayFlag(3, 331.5f)); else if (iconName == "IconSponsor") StartCoroutine_Auto(DisplayFlag(4, 60.5f)); else if (iconName == "IconHelp") StartCoroutine_Auto(DisplayFlag(5, 281.5f)); else if (iconName == "IconAchievement") StartCoroutine_Auto(DisplayFlag(6, 151f)); else if (iconName == "IconHighscore") {
                                StartCoroutine_Auto(DisplayFlag(7, 14.5f));
                                DebugText = "Hit High";
                            } else if (iconName == "IconFace") {
                                StartCoroutine_Auto(DisplayFlag(8, 131f));
                                DebugText = "Hit Face";
                            }
                        }
                    }
                    // Labels are checked outside the icon gate above, so a label tap can open its
                    // submenu even while an icon animates, but only when the label's LabelScript
                    // has isActive set.
                    if (hit.collider.gameObject.tag == "Label") {
                        hitLabel = (LabelScript)hit.collider.gameObject.GetComponent("LabelScript");
                        if (hitLabel.isActive) DisplaySubmenu(hit.collider.gameObject.name);
                    }
                }
            }
        }
        UnityEngine.MonoBehaviour.print(layoutOffset);
        // While any panel is open, touch 0 either scrolls it or closes it. A touch within one
        // twentieth of the screen width from either side counts as a close: on a 480 px wide
        // screen that means x at most 24 or at least 456, and layoutOffset then resets to 48.
        if (displayGUISponsor || displayGUIWorld || displayGUIHelp || displayGUIWater || displayGUIWater2 || displayGUIFace || displayGUIHighscore || displayGUIAchievement) {
            if (!(UnityEngine.Input.GetTouch(0).position.x <= UnityEngine.Screen.width / 20) && !(UnityEngine.Input.GetTouch(0).position.x >= checked(UnityEngine.Screen.width - UnityEngine.Screen.width / 20))) {
                // Vertical finger movement becomes the scroll speed; FixedUpdate subtracts it from
                // layoutOffset and decays it, so a flick keeps scrolling briefly after release.
                touchspeed = delta.y;
            } else {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
    }
    /// <summary>
    /// Applies the motion that Update sets up, at a fixed rate: it moves the camera through the
    /// intro, spins and slows the globe, scrolls an open panel, and fades the background overlay in
    /// or out depending on whether a panel is shown.
    /// </summary>
    public virtual void FixedUpdate() {
        UnityEngine.MonoBehaviour.print("MainMenuScene.js FixedUpdate()");
        if (startingAnimation) {
            // The camera moves forward by cameraSpeed, 0.02 from Start, each step until the next
            // step would reach z -9.2; then the intro ends and dragging may spin the globe. The
            // outline object is lifted by 0.0018 each step alongside it.
            if (!(mainCamera.transform.position.z + cameraSpeed >= -9.2f)) {
                float newZ = mainCamera.transform.position.z + cameraSpeed;
                UnityEngine.Vector3 cameraPosition = mainCamera.transform.position;
                cameraPosition.z = newZ;
                mainCamera.transform.position = cameraPosition;
                globusOutline.transform.Translate(0, 0.0018f, 0);
            } else {
                startingAnimation = false;
                rotationLocked = false;
            }
        }
        // With no panel open, the globe turns by rotationSpeed degrees each step and the speed
        // drops to 93 percent each step, snapping to zero once its size is below 0.01. A speed of
        // 5 falls under 0.01 after about 86 steps.
        if (!startingPosition && !displayGUISponsor && !displayGUIWorld && !displayGUIHelp && !displayGUIWater && !displayGUIWater2 && !displayGUIHighscore && !displayGUIFace && !displayGUIAchievement) {
            globus.transform.Rotate(0, rotationSpeed, 0);
            rotationSpeed *= 0.93f;
            if (!(rotationSpeed >= 0.01f) && !(rotationSpeed <= -0.01f)) rotationSpeed = 0;
            // The overlay alpha falls by 0.01 each step while no panel is open; the check comes
            // before the subtraction, so the value can end just under zero.
            if (!(blacklaydarken <= 0)) blacklaydarken -= 0.01f;
        }
        if (displayGUISponsor || displayGUIWorld || displayGUIHelp || displayGUIWater || displayGUIWater2 || displayGUIFace || displayGUIHighscore || displayGUIAchievement) {
            // Scroll speed decays to 87 percent each step and is rounded before it is subtracted,
            // so speeds under 0.5 move nothing even before they are zeroed. A finger moving up
            // gives a positive delta.y, because touch coordinates grow upward, and lowers
            // layoutOffset, which moves the panel up in GUI coordinates.
            touchspeed *= 0.87f;
            if (!(touchspeed >= 0.01f) && !(touchspeed <= -0.01f)) touchspeed = 0;
            if (touchspeed != 0) layoutOffset = (int)(layoutOffset - UnityEngine.Mathf.Round(touchspeed));
            // While a panel is open the overlay darkens by 0.005 each step up to 0.5, so from zero
            // it takes 100 steps to reach full strength.
            if (!(blacklaydarken >= 0.5f)) blacklaydarken += 0.005f;
        }
    }
    /// <summary>
    /// Draws this frame's GUI in a fixed order: the darkening overlay, the exit fade, the debug
    /// text, then each panel whose flag is set. Every panel sits in a 420 px wide area at x 30 and
    /// y layoutOffset. Its height layoutLenght is set first, either as a fixed value or from
    /// GUIStyle.CalcHeight of its contents, so that the background box and the off-screen test
    /// match what is drawn.
    /// </summary>
    public virtual void OnGUI() {
        int glass, emptyGlass, bottle, emptyBottle, canister, emptyCanister, barrel, emptyBarrel, brick;
        float brickPercent, wellPercent;
        int row, oddColumn, evenColumn;
        string eMail, nickName;
        int popupHeight, popupTop;
        // GUI.color is a shared setting, so each block that lowers alpha sets it back to 1
        // afterwards; otherwise later drawing would inherit the transparency.
        UnityEngine.Color guiColor = UnityEngine.GUI.color;
        guiColor.a = blacklaydarken;
        UnityEngine.GUI.color = guiColor;
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), blacklay);
        guiColor = UnityEngine.GUI.color;
        guiColor.a = 1f;
        UnityEngine.GUI.color = guiColor;
        // endFade is used directly as alpha, so the overlay becomes opaque as it reaches 1, and
        // the scene with build index 2 is loaded on that frame.
        if (ending) {
            guiColor = UnityEngine.GUI.color;
            guiColor.a = endFade;
            UnityEngine.GUI.color = guiColor;
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), overlay);
            if (!(endFade < 1f)) UnityEngine.Application.LoadLevel(2);
        }
        // Assigning the skin only when it differs keeps the custom styles in effect for the rest
        // of this call; the panels look those styles up by name, such as TextBorderWhite.
        if (UnityEngine.GUI.skin != WDWGuiStyle) UnityEngine.GUI.skin = WDWGuiStyle;
        if (debug) UnityEngine.GUI.Label(new UnityEngine.Rect(0, 0, 300, 500), DebugText);
        // Water panel: shows the counts from UpdateWater as rows of five icon slots, with filled
        // slots opaque and the rest at alpha 0.2. It also shows a bar for the filled part of the
        // current brick and a button that leads to the second water panel.
        if (displayGUIWater) {
            layoutLenght = 350;
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 110, Overlay1.width, Overlay1.height), Overlay1);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[7], "TextBorderWhite");
            UnityEngine.GUILayout.Label(Water1);
            // UpdateWater leaves glasses, bottles, canisters and barrels each between 0 and 4, so
            // each row draws that many full icons and fills the rest of the five slots faintly;
            // each row's height position is found by adding the heights of the rows above it.
            for (glass = 0; glass < numberOfGlasses; ++glass) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon1.width * glass, 120, WaterIcon1.width, WaterIcon1.height), WaterIcon1);
            for (emptyGlass = numberOfGlasses; emptyGlass < 5; ++emptyGlass) {
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 0.2f;
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon1.width * emptyGlass, 120, WaterIcon1.width, WaterIcon1.height), WaterIcon1);
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 1f;
                UnityEngine.GUI.color = guiColor;
            }
            for (bottle = 0; bottle < numberOfBottles; ++bottle) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon2.width * bottle + 4 * bottle, 130 + WaterIcon1.height, WaterIcon2.width, WaterIcon2.height), WaterIcon2);
            for (emptyBottle = numberOfBottles; emptyBottle < 5; ++emptyBottle) {
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 0.2f;
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon2.width * emptyBottle + 4 * emptyBottle, 130 + WaterIcon1.height, WaterIcon2.width, WaterIcon2.height), WaterIcon2);
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 1f;
                UnityEngine.GUI.color = guiColor;
            }
            for (canister = 0; canister < numberOfCarnisters; ++canister) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon3.width * canister, 140 + WaterIcon1.height + WaterIcon2.height, WaterIcon3.width, WaterIcon3.height), WaterIcon3);
            for (emptyCanister = numberOfCarnisters; emptyCanister < 5; ++emptyCanister) {
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 0.2f;
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon3.width * emptyCanister, 140 + WaterIcon1.height + WaterIcon2.height, WaterIcon3.width, WaterIcon3.height), WaterIcon3);
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 1f;
                UnityEngine.GUI.color = guiColor;
            }
            // Barrels are drawn at 82 percent of their texture size, with the step between slots
            // scaled the same way, and the loop for filled barrels also stops at five.
            for (barrel = 0; barrel < numberOfBarrels && barrel < 5; ++barrel) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon4.width * barrel * 0.82f, 150 + WaterIcon1.height + WaterIcon2.height + WaterIcon3.height, WaterIcon4.width * 0.82f, WaterIcon4.height * 0.82f), WaterIcon4);
            for (emptyBarrel = numberOfBarrels; emptyBarrel < 5; ++emptyBarrel) {
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 0.2f;
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(20 + WaterIcon4.width * emptyBarrel * 0.82f, 150 + WaterIcon1.height + WaterIcon2.height + WaterIcon3.height, WaterIcon4.width * 0.82f, WaterIcon4.height * 0.82f), WaterIcon4);
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 1f;
                UnityEngine.GUI.color = guiColor;
            }
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.BeginHorizontal();
            guiColor = UnityEngine.GUI.color;
            guiColor.a = 0.6f;
            UnityEngine.GUI.color = guiColor;
            // The brick bar is drawn twice: first the whole texture at alpha 0.6 as a track, then
            // at full alpha, clipped to brickPercentage of its width, so 0.574 shows 57.4 percent.
            // BrickOver is placed 2 px up and to the left as a frame.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(250, 150, BrickUnder.width, BrickUnder.height), BrickUnder);
            guiColor = UnityEngine.GUI.color;
            guiColor.a = 1f;
            UnityEngine.GUI.color = guiColor;
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(250, 150, BrickUnder.width * brickPercentage, BrickUnder.height), BrickUnder);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(248, 148, BrickOver.width, BrickOver.height), BrickOver);
            // One brick texture is drawn per whole brick, each 20 percent of a brick width further
            // left and more transparent. With 4 bricks the alphas are 0.25, 0.5, 0.75 and 1, and
            // the rightmost brick is opaque. With zero bricks the loop body, and its division,
            // never run.
            for (brick = 0; brick < numberOfBricks; ++brick) {
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 1f / numberOfBricks * (brick + 1f);
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(335 - Brick.width * 0.2f * brick, 228, Brick.width, Brick.height), Brick);
            }
            guiColor = UnityEngine.GUI.color;
            guiColor.a = 1f;
            UnityEngine.GUI.color = guiColor;
            // brickPercentage 0.5742 becomes 57.42 and prints as 57.4; the 00.0 format pads single
            // digits, so 0.05 prints as 05.0.
            brickPercent = brickPercentage * 100f;
            // The ScoreBack copies are drawn one or two pixels around (290, 180) before the
            // ScoreFront copy is drawn on top, which gives the number an outline; moving the text
            // means moving all thirteen rectangles together.
            UnityEngine.GUI.Label(new UnityEngine.Rect(289, 181, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(289, 180, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(289, 179, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(290, 179, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(290, 181, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(291, 181, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(291, 180, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(291, 179, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(292, 180, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(288, 180, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(290, 182, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(290, 178, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(290, 180, 120, 50), brickPercent.ToString("00.0") + " %", "ScoreFront");
            // Switches straight to the second water panel; layoutOffset is kept, so the taller
            // panel opens at the current scroll position.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(230, 265, 153, 53), TextObjectScript.prTextAssets[34], "TextBorderWhite2")) {
                displayGUIWater2 = true;
                displayGUIWater = false;
            }
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.EndArea();
            // Once the panel has scrolled more than 20 px past the bottom of the screen, or its
            // whole height plus 20 px above the top, all panels close and the offset resets to a
            // tenth of the screen width, just as an edge touch does in Update.
            if (layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // Second water panel: a 640 px tall page with the sponsor title, an image, the percentage
        // label and a button back to the first panel, followed by a brick wall drawn outside the
        // layout area whose fill follows percentage.
        if (displayGUIWater2) {
            layoutLenght = 640;
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 100, Overlay3.width, Overlay3.height), Overlay3);
            // The title appends the SponsorName stored in PlayerPrefs, which Start sets when
            // streaming is off.
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[45] + UnityEngine.PlayerPrefs.GetString("SponsorName"), "TextBorderWhite");
            UnityEngine.GUILayout.Label(Brunnen1);
            // percentage only changes when the streaming request in UpdateWater succeeds;
            // otherwise the field's initial value is shown, so 0.4322334 prints as 43.2.
            wellPercent = percentage * 100f;
            UnityEngine.GUI.Label(new UnityEngine.Rect(44, 154, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(44, 153, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(44, 152, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(45, 152, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(45, 154, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(46, 154, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(46, 153, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(46, 152, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(47, 153, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(43, 153, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(45, 155, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(45, 151, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreBack");
            UnityEngine.GUI.Label(new UnityEngine.Rect(45, 153, 120, 50), wellPercent.ToString("00.0") + " %", "ScoreFront");
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(120);
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Space(23);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[43], "TextBorderBlack");
            UnityEngine.GUILayout.Space(235);
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.EndVertical();
            // Going back resets the scroll to 30, so the shorter first panel starts at the top.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(27, 540, 155, 55), TextObjectScript.prTextAssets[41], "TextBorderWhite2")) {
                layoutOffset = 30;
                displayGUIWater = true;
                displayGUIWater2 = false;
            }
            UnityEngine.GUILayout.EndArea();
            // The wall is drawn after EndArea, in screen coordinates, with its base 50 px above
            // the panel bottom at layoutLenght + layoutOffset, so it scrolls with the panel.
            // fullCounter counts brick units from the bottom row upward against a capacity of
            // percentage × 1600.
            fullCounter = 0;
            // Eighty rows of 5 px make a 400 px wall. A row is drawn as one full line texture
            // while a whole 20 units still stay under the limit, and setting the column to 20 then
            // ends that row's loop. Otherwise single 9 px bricks are drawn while the counter is
            // under the limit, and the counter grows for every column even when nothing is drawn.
            for (row = 0; row < 80; ++row) if (row % 2 == 1) {
                oddColumn = 0;
                // Worked with percentage 0.4322334: the limit is about 691.6, rows 0 to 33 are
                // drawn as full lines while fullCounter reaches 680, row 34 draws 12 single bricks
                // for counts 680 to 691, and every later row draws nothing.
                for (; oddColumn <= 20; ++oddColumn) if (!(fullCounter + 20 >= percentage * 1600f)) {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230 + oddColumn * 9, layoutLenght + layoutOffset - 50 - row * 5, 185, 5), ZiegelLine1);
                    fullCounter += 20;
                    oddColumn = 20;
                } else {
                    if (!(fullCounter >= percentage * 1600f)) {
                        guiColor = UnityEngine.GUI.color;
                        guiColor.a = 1f;
                        UnityEngine.GUI.color = guiColor;
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230 + oddColumn * 9, layoutLenght + layoutOffset - 50 - row * 5, 9, 5), ZiegelVoll);
                    }
                    fullCounter++;
                }
            } else {
                // Even rows use the second line texture and shift single bricks 5 px to the right,
                // so the bricks of neighbouring rows are staggered.
                evenColumn = 0;
                for (; evenColumn < 20; ++evenColumn) if (!(fullCounter + 20 >= percentage * 1600f)) {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230 + evenColumn * 9, layoutLenght + layoutOffset - 50 - row * 5, 185, 5), ZiegelLine2);
                    fullCounter += 20;
                    evenColumn = 20;
                } else {
                    if (!(fullCounter >= percentage * 1600f)) {
                        guiColor = UnityEngine.GUI.color;
                        guiColor.a = 1f;
                        UnityEngine.GUI.color = guiColor;
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230 + evenColumn * 9 + 5, layoutLenght + layoutOffset - 50 - row * 5, 9, 5), ZiegelVoll);
                    }
                    fullCounter++;
                }
            }
            guiColor = UnityEngine.GUI.color;
            guiColor.a = 1f;
            UnityEngine.GUI.color = guiColor;
            // The frame around the wall is drawn in ZiegelBorder: a base 5 px below the bottom
            // row, a 400 px left side, a 410 px right side at x 414, and two 40 px caps at the
            // top.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230, checked(layoutLenght + layoutOffset - 50 + 5), 189, 5), ZiegelBorder);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230, checked(layoutLenght + layoutOffset - 50 + 5 - 400), 5, 400), ZiegelBorder);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230, checked(layoutLenght + layoutOffset - 50 + 5 - 410), 40, 10), ZiegelBorder);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(379, checked(layoutLenght + layoutOffset - 50 + 5 - 410), 40, 10), ZiegelBorder);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(414, checked(layoutLenght + layoutOffset - 50 + 5 - 410), 5, 410), ZiegelBorder);
            if (checked(layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20)) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // Help panel: its height is the sum of the heights of the heading and the four images as
        // measured with the skin's styles, minus the 9 px taken back by the three Space(-3) calls,
        // plus 32 px of padding.
        if (displayGUIHelp) {
            layoutLenght = (int)(WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[22]), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Help1), Help1.width) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Help2), Help2.width) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Help3), Help3.width) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Help4), 420f) - 9 + 32);
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[22], "TextBorderWhite");
            UnityEngine.GUILayout.Label(Help4);
            UnityEngine.GUILayout.Space(-3);
            UnityEngine.GUILayout.BeginHorizontal();
            // Each row places a text entry and an image side by side; the negative spaces pull the
            // rows 3 px closer together.
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[24], "TextBorderBlack");
            UnityEngine.GUILayout.Label(Help1);
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.Space(-3);
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[25], "TextBorderBlack");
            UnityEngine.GUILayout.Label(Help2);
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.Space(-3);
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[26], "TextBorderBlack");
            UnityEngine.GUILayout.Label(Help3);
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.EndArea();
            if (layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // World panel: a heading, two images and two text blocks stacked vertically; the height
        // adds 4 px for the top space and 32 px of padding to the measured contents.
        if (displayGUIWorld) {
            layoutLenght = (int)(WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[19]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[20]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[21]), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(World1), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(World2), 420f) + 4 + 32);
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[19], "TextBorderWhite");
            UnityEngine.GUILayout.Label(World1);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[20], "TextBorderBlack");
            UnityEngine.GUILayout.Label(World2);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[21], "TextBorderBlack");
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.EndArea();
            if (checked(layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20)) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // Sponsor panel: the two body texts come from the PlayerPrefs keys SponsorText1 and
        // SponsorText2 instead of the text table, and are measured the same way as they are drawn;
        // keys that are not set read as empty strings.
        if (displayGUISponsor) {
            layoutLenght = (int)(WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[23]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(UnityEngine.PlayerPrefs.GetString("SponsorText1")), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(UnityEngine.PlayerPrefs.GetString("SponsorText2")), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Sponsor1), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Sponsor2), 420f) + 4 + 32);
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[23], "TextBorderWhite");
            UnityEngine.GUILayout.Label(Sponsor1);
            UnityEngine.GUILayout.Label(UnityEngine.PlayerPrefs.GetString("SponsorText1"), "TextBorderBlack");
            UnityEngine.GUILayout.Label(Sponsor2);
            UnityEngine.GUILayout.Label(UnityEngine.PlayerPrefs.GetString("SponsorText2"), "TextBorderBlack");
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.EndArea();
            if (checked(layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20)) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // Share panel: text and images as in the other panels, plus two transparent buttons placed
        // at fixed positions inside the area.
        if (displayGUIFace) {
            layoutLenght = (int)(WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[60]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[58]), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Face1), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Face2), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[39]), 420f) + 8 + 32);
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[60], "TextBorderWhite");
            UnityEngine.GUILayout.Label(Face1);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[58], "TextBorderBlack");
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(Face2);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[39], "TextBorderBlack");
            // The mail button stores the subject and body in PlayerPrefs under MailSubject and
            // MailText before it calls NativeBridge.SendMail, so the values are in place when that
            // call runs.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(38, 202, 156, 46), string.Empty, "TextBorderWhite")) {
                UnityEngine.PlayerPrefs.SetString("MailSubject", TextObjectScript.prTextAssets[49]);
                UnityEngine.PlayerPrefs.SetString("MailText", TextObjectScript.prTextAssets[47]);
                NativeBridge.SendMail();
            }
            // The second button stores five fb keys in PlayerPrefs and then calls
            // NativeBridge.PostToFacebook; the caption appends WaterTotal formatted as 00.0
            // followed by the word Liter, so 643.5556 gives 643.6 Liter.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(234, 202, 156, 46), string.Empty, "TextBorderWhite")) {
                UnityEngine.PlayerPrefs.SetString("fburl", TextObjectScript.prTextAssets[44]);
                UnityEngine.PlayerPrefs.SetString("fburltext", TextObjectScript.prTextAssets[42]);
                UnityEngine.PlayerPrefs.SetString("fbtitle", TextObjectScript.prTextAssets[40]);
                UnityEngine.PlayerPrefs.SetString("fbcaption", TextObjectScript.prTextAssets[46] + UnityEngine.PlayerPrefs.GetFloat("WaterTotal").ToString("00.0") + " Liter");
                UnityEngine.PlayerPrefs.SetString("fbdescription", TextObjectScript.prTextAssets[48]);
                NativeBridge.PostToFacebook();
            }
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.EndArea();
            if (checked(layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20)) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIWater2 = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // Highscore panel: a nested area below the heading, image and text shows three label
        // columns over Overlay4 (ranks, names and scores), with nine fixed rows and a tenth row
        // taken from PlayerName and WaterTotal in PlayerPrefs.
        if (displayGUIHighscore) {
            // The string of nine newlines is only measured, to size the table area as ten lines of
            // NewTextarea text; the same measurement is repeated for the inner area, the overlay
            // and the columns so that they all match.
            layoutLenght = (int)(WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[61]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[59]), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Highscore), 420f) + WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent("\n\n\n\n\n\n\n\n\n"), 360f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[37]), 420f) + 24 + 32);
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[61], "TextBorderWhite");
            UnityEngine.GUILayout.Label(Highscore);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[59], "TextBorderBlack");
            UnityEngine.GUILayout.Space(10);
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Space(30);
            // The inner area's top is 24 px plus the heights of the three items above it, measured
            // as in layoutLenght, because GUILayout.BeginArea places the area by an absolute
            // rectangle rather than after the layout elements.
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, 24 + WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[61]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[59]), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Highscore), 420f), 360, WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent("\n\n\n\n\n\n\n\n\n"), 360f)));
            UnityEngine.GUILayout.Box("\n\n\n\n\n\n\n\n\n", "NewTextarea");
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, 360, WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent("\n\n\n\n\n\n\n\n\n"), 360f)), Overlay4);
            UnityEngine.GUI.Label(new UnityEngine.Rect(5, 0, 360, WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent("\n\n\n\n\n\n\n\n\n"), 60f)), "1\n2\n3\n4\n5\n6\n7\n8\n9\n126", "NewTextAreaSans");
            UnityEngine.GUI.Label(new UnityEngine.Rect(60, 0, 360, WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent("\n\n\n\n\n\n\n\n\n"), 230f)), "Hinz Kunz\nTom Brenner\nPaolo Verdi\nGreta Holm\nZak McKracken\nnWo\nMy fair Lady\nEntlebucher Stotzgrotzen\nJonas Wirth\n" + UnityEngine.PlayerPrefs.GetString("PlayerName"), "NewTextAreaSans");
            // The player's score uses format 0, which rounds to a whole number, so 643.5556 shows
            // as 644 L.
            UnityEngine.GUI.Label(new UnityEngine.Rect(290, 0, 360, WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent("\n\n\n\n\n\n\n\n\n"), 80f)), "1689 L\n1512 L\n1432 L\n1289 L\n1274 L\n1106 L\n967 L\n962 L\n898 L\n" + UnityEngine.PlayerPrefs.GetFloat("WaterTotal").ToString("0") + " L", "NewTextAreaSans");
            UnityEngine.GUILayout.EndArea();
            UnityEngine.GUILayout.Space(30);
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.Space(10);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[37], "TextBorderBlack");
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.EndArea();
            // Nickname popup: dims the screen at alpha 0.5 and shows two text fields filled from
            // PlayerPrefs, with placeholder words when the stored values are empty. The left
            // button saves both fields and closes the popup; the right button only closes it.
            if (popupNickname) {
                eMail = UnityEngine.PlayerPrefs.GetString("eMail");
                nickName = UnityEngine.PlayerPrefs.GetString("PlayerName");
                if (eMail == string.Empty) eMail = "eMail";
                if (nickName == string.Empty) nickName = "nickName";
                popupHeight = 180;
                popupTop = 80;
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 0.5f;
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), blacklay);
                guiColor = UnityEngine.GUI.color;
                guiColor.a = 1f;
                UnityEngine.GUI.color = guiColor;
                UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(140, popupTop, 200, popupHeight));
                UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 200, popupHeight), string.Empty);
                UnityEngine.GUILayout.BeginVertical();
                UnityEngine.GUILayout.Space(4);
                UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[50], "TextBorderWhite");
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 100, Buttons3.width, Buttons3.height), Buttons3);
                nickName = UnityEngine.GUI.TextField(new UnityEngine.Rect(20, 50, 160, 25), nickName);
                eMail = UnityEngine.GUI.TextField(new UnityEngine.Rect(20, 80, 160, 25), eMail);
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, 105, 78, 45), string.Empty, "TextBorderWhite")) {
                    UnityEngine.PlayerPrefs.SetString("eMail", eMail);
                    UnityEngine.PlayerPrefs.SetString("PlayerName", nickName);
                    popupNickname = false;
                }
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(102, 105, 78, 45), string.Empty, "TextBorderWhite")) popupNickname = false;
                UnityEngine.GUILayout.EndVertical();
                UnityEngine.GUILayout.EndArea();
            }
            if (checked(layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20)) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
        // Achievement panel: a heading, an image and a text, then a NewTextarea label holding text
        // entry 53 indented 30 px on each side, then a closing text; its height is measured from
        // the contents before drawing, as in the other panels.
        if (displayGUIAchievement) {
            layoutLenght = (int)(WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[57]), 420f) + WDWGuiStyle.GetStyle("TextBorderBlack").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[55]), 420f) + WDWGuiStyle.GetStyle("Label").CalcHeight(new UnityEngine.GUIContent(Achievement), 420f) + WDWGuiStyle.GetStyle("NewTextarea").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[53] + string.Empty), 360f) + WDWGuiStyle.GetStyle("TextBorderWhite").CalcHeight(new UnityEngine.GUIContent(TextObjectScript.prTextAssets[51]), 420f) + 24 + 32);
            UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(30, layoutOffset, 420, layoutLenght));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 420, layoutLenght), string.Empty);
            UnityEngine.GUILayout.BeginVertical();
            UnityEngine.GUILayout.Space(4);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[57], "TextBorderWhite");
            UnityEngine.GUILayout.Label(Achievement);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[55], "TextBorderBlack");
            UnityEngine.GUILayout.Space(10);
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Space(30);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[53] + string.Empty, "NewTextarea");
            UnityEngine.GUILayout.Space(30);
            UnityEngine.GUILayout.EndHorizontal();
            UnityEngine.GUILayout.Space(10);
            UnityEngine.MonoBehaviour.print("--- TextObjectScript.prTextAssets[51] " + TextObjectScript.prTextAssets[51]);
            UnityEngine.GUILayout.Label(TextObjectScript.prTextAssets[51], "TextBorderBlack");
            UnityEngine.GUILayout.EndVertical();
            UnityEngine.GUILayout.EndArea();
            if (checked(layoutOffset > UnityEngine.Screen.height + 20 || layoutOffset < 0 - layoutLenght - 20)) {
                displayGUISponsor = false;
                displayGUIWorld = false;
                displayGUIHelp = false;
                displayGUIWater = false;
                displayGUIFace = false;
                displayGUIHighscore = false;
                displayGUIAchievement = false;
                layoutOffset = (int)(UnityEngine.Screen.width / 10f);
            }
        }
    }
    /// <summary>
    /// Scales the icon up by 3 percent per frame for 11 frames, then down by 2 percent for 6
    /// frames, ending at about 1.03^11 / 1.02^6 ≈ 1.23 times its size, which gives a small
    /// overshoot and settle. Only at the end does it record the icon as grownObject and clear
    /// growing, which keeps Update from starting another pick in the meantime.
    /// </summary>
    public virtual System.Collections.IEnumerator GrowAnimation(UnityEngine.GameObject @object) {
        int growTimer = 0;
        UnityEngine.Vector3 scale;
        while (growTimer <= 10) {
            // localScale is returned as a struct copy, so each axis is read, changed and written
            // back.
            scale = @object.transform.localScale;
            scale.x = @object.transform.localScale.x * 1.03f;
            @object.transform.localScale = scale;
            scale = @object.transform.localScale;
            scale.y = @object.transform.localScale.y * 1.03f;
            @object.transform.localScale = scale;
            scale = @object.transform.localScale;
            scale.z = @object.transform.localScale.z * 1.03f;
            @object.transform.localScale = scale;
            yield return new UnityEngine.WaitForEndOfFrame();
            growTimer++;
        }
        int shrinkTimer = 0;
        while (shrinkTimer <= 5) {
            scale = @object.transform.localScale;
            scale.x = @object.transform.localScale.x / 1.02f;
            @object.transform.localScale = scale;
            scale = @object.transform.localScale;
            scale.y = @object.transform.localScale.y / 1.02f;
            @object.transform.localScale = scale;
            scale = @object.transform.localScale;
            scale.z = @object.transform.localScale.z / 1.02f;
            @object.transform.localScale = scale;
            yield return new UnityEngine.WaitForEndOfFrame();
            shrinkTimer++;
        }
        grownObject = @object;
        growing = false;
    }
    /// <summary>
    /// Shrinks the icon by 2 percent per frame for 16 frames, to about 73 percent of its starting
    /// size, and then snaps it to oldSize, so rounding in the grow and shrink steps never builds
    /// up. Clearing shrinking at the end lets Update accept icon picks again.
    /// </summary>
    public virtual System.Collections.IEnumerator ShrinkAnimation(UnityEngine.GameObject @object, UnityEngine.Vector3 oldSize) {
        int growTimer = 0;
        UnityEngine.Vector3 scale;
        while (growTimer <= 15) {
            scale = @object.transform.localScale;
            scale.x = @object.transform.localScale.x / 1.02f;
            @object.transform.localScale = scale;
            scale = @object.transform.localScale;
            scale.y = @object.transform.localScale.y / 1.02f;
            @object.transform.localScale = scale;
            scale = @object.transform.localScale;
            scale.z = @object.transform.localScale.z / 1.02f;
            @object.transform.localScale = scale;
            yield return new UnityEngine.WaitForEndOfFrame();
            growTimer++;
        }
        @object.transform.localScale = oldSize;
        shrinking = false;
    }
    /// <summary>
    /// Maps an icon or label name to the panel it opens; each entry accepts both names, except the
    /// water panel, whose label is LabelStatistik. The game entry starts the exit fade instead of
    /// opening a panel, the water and highscore entries refresh values through UpdateWater, and the
    /// achievement entry also calls NativeBridge.GetCoupon. Unknown names do nothing.
    /// </summary>
    public virtual void DisplaySubmenu(string LabelName) {
        string submenu = LabelName;
        if (submenu == "LabelWorldVision") displayGUIWorld = true; else if (submenu == "IconWorldVision") displayGUIWorld = true; else if (submenu == "LabelSpiel") LeaveThisPlace(); else if (submenu == "IconSpiel") LeaveThisPlace(); else if (submenu == "LabelSponsor") displayGUISponsor = true; else if (submenu == "IconSponsor") displayGUISponsor = true; else if (submenu == "LabelHilfe") displayGUIHelp = true; else if (submenu == "IconHelp") displayGUIHelp = true; else if (submenu == "LabelStatistik") {
            displayGUIWater = true;
            StartCoroutine_Auto(UpdateWater());
        } else if (submenu == "IconWater") {
            displayGUIWater = true;
            StartCoroutine_Auto(UpdateWater());
        } else if (submenu == "LabelHighscore") {
            displayGUIHighscore = true;
            StartCoroutine_Auto(UpdateWater());
        } else if (submenu == "IconHighscore") {
            displayGUIHighscore = true;
            StartCoroutine_Auto(UpdateWater());
        } else if (submenu == "LabelFace") displayGUIFace = true; else if (submenu == "IconFace") displayGUIFace = true; else if (submenu == "LabelAchievement") {
            displayGUIAchievement = true;
            NativeBridge.GetCoupon();
        } else if (submenu == "IconAchievement") {
            displayGUIAchievement = true;
            NativeBridge.GetCoupon();
        }
    }
    /// <summary>
    /// Swaps the visible label for the one numbered flagnumber, from 1 to 8, and turns the globe to
    /// the given y angle over 20 frames, locking drag rotation meanwhile. A number outside 1 to 8
    /// keeps the previous LabelScript, which is then shown again.
    /// </summary>
    public virtual System.Collections.IEnumerator DisplayFlag(int flagnumber, float globeRotation) {
        // The previous label is faded before labelScript is replaced; its coroutine runs on that
        // label's own component.
        if (labelScript) labelScript.StartCoroutine_Auto(labelScript.FadeOut());
        if (flagnumber == 1) labelScript = (LabelScript)LabelGame.GetComponent("LabelScript"); else if (flagnumber == 2) labelScript = (LabelScript)LabelWV.GetComponent("LabelScript"); else if (flagnumber == 3) labelScript = (LabelScript)LabelWasser.GetComponent("LabelScript"); else if (flagnumber == 4) labelScript = (LabelScript)LabelSponsor.GetComponent("LabelScript"); else if (flagnumber == 5) labelScript = (LabelScript)LabelHilfe.GetComponent("LabelScript"); else if (flagnumber == 6) labelScript = (LabelScript)LabelGeschenke.GetComponent("LabelScript"); else if (flagnumber == 7) labelScript = (LabelScript)LabelHighscore.GetComponent("LabelScript"); else if (flagnumber == 8) labelScript = (LabelScript)LabelFace.GetComponent("LabelScript");
        labelScript.StartCoroutine_Auto(labelScript.ShowUp());
        rotationLocked = true;
        rotationSpeed = 0;
        // The difference is wrapped into the range -180 to 180 so the globe turns the shorter way.
        // A target of 331.5 from 10 gives 321.5, wrapped to -38.5; a target of 14.5 from 300 gives
        // -285.5, wrapped to 74.5.
        float destination = globeRotation - globus.transform.localEulerAngles.y;
        if (!(destination <= 180f)) destination = -(360 - destination);
        if (!(destination >= -180f)) destination = -(-360 - destination);
        int rotationTimer = 0;
        // Equal steps of one twentieth of the difference, one per frame, land on the target after
        // 20 frames. rotationSpeed was zeroed and the lock stops Update from setting it, so
        // FixedUpdate adds no spin while this runs.
        while (rotationTimer < 20) {
            globus.transform.Rotate(0, destination / 20f, 0);
            yield return new UnityEngine.WaitForEndOfFrame();
            rotationTimer++;
        }
        rotationLocked = false;
    }
    /// <summary>
    /// Refreshes WaterTotal and TotalPercent, from two server requests when streaming is on or with
    /// fixed values when debug is on. It then splits WaterTotal into whole bricks of 250, barrels
    /// of 50, canisters of 10, bottles of 2 and glasses of 0.4 for the water panel. A failed
    /// request leaves its stored value unchanged.
    /// </summary>
    public virtual System.Collections.IEnumerator UpdateWater() {
        if (streamingON) {
            UnityEngine.WWWForm form = new UnityEngine.WWWForm();
            form.AddField("mode", "getScore");
            // The score request sends the device identifier and a fixed sponsor field; the reply
            // text is parsed as a float and stored as WaterTotal.
            form.AddField("UDID", string.Empty + UnityEngine.iPhoneSettings.uniqueIdentifier);
            form.AddField("sponsor", string.Empty + "SponsorA");
            UnityEngine.WWW sending = new UnityEngine.WWW("http://scores.example/wdw/hiscore.php", form);
            yield return sending;
            if (string.IsNullOrEmpty(sending.error)) UnityEngine.PlayerPrefs.SetFloat("WaterTotal", UnityScript.Lang.UnityBuiltins.parseFloat(sending.text));
            UnityEngine.WWWForm form2 = new UnityEngine.WWWForm();
            form2.AddField("mode", "getPercentage");
            form2.AddField("sponsor", string.Empty + "SponsorA");
            UnityEngine.WWW sending2 = new UnityEngine.WWW("http://scores.example/wdw/hiscore.php", form2);
            yield return sending2;
            // Only the percentage reply updates the percentage field that the second water panel
            // draws; TotalPercent is written to PlayerPrefs first and then read back.
            if (string.IsNullOrEmpty(sending2.error)) {
                UnityEngine.PlayerPrefs.SetFloat("TotalPercent", UnityScript.Lang.UnityBuiltins.parseFloat(sending2.text));
                percentage = UnityEngine.PlayerPrefs.GetFloat("TotalPercent");
            }
        }
        // The debug values override whatever the server returned, because they are written after
        // the requests.
        if (debug) {
            UnityEngine.PlayerPrefs.SetFloat("TotalPercent", 0.345567f);
            UnityEngine.PlayerPrefs.SetFloat("WaterTotal", 643.5556f);
        }
        // Worked with the debug total 643.5556: dividing by 250 gives 2.574, so 2 bricks; the
        // rest, 143.5556, sets brickPercentage to about 0.574 and divided by 50 gives 2 barrels;
        // the rest, 43.5556, divided by 10 gives 4 canisters; 3.5556 divided by 2 gives 1 bottle;
        // 1.5556 divided by 0.4 gives 3 glasses, leaving about 0.36. Each remainder is less than
        // five of the next unit, so every count except numberOfBricks stays between 0 and 4.
        float totalWater = UnityEngine.PlayerPrefs.GetFloat("WaterTotal");
        totalWater /= 250f;
        // The checked cast throws OverflowException if the result is too large for an int.
        numberOfBricks = checked((int)UnityEngine.Mathf.Floor(totalWater));
        totalWater = (totalWater - UnityEngine.Mathf.Floor(totalWater)) * 250f;
        // 0.004 is 1/250, so this gives the fraction of the next brick already filled.
        brickPercentage = 0.004f * totalWater;
        totalWater /= 50f;
        numberOfBarrels = checked((int)UnityEngine.Mathf.Floor(totalWater));
        totalWater = (totalWater - UnityEngine.Mathf.Floor(totalWater)) * 50f;
        totalWater /= 10f;
        numberOfCarnisters = checked((int)UnityEngine.Mathf.Floor(totalWater));
        totalWater = (totalWater - UnityEngine.Mathf.Floor(totalWater)) * 10f;
        totalWater /= 2f;
        numberOfBottles = checked((int)UnityEngine.Mathf.Floor(totalWater));
        totalWater = (totalWater - UnityEngine.Mathf.Floor(totalWater)) * 2f;
        totalWater /= 0.4f;
        numberOfGlasses = checked((int)UnityEngine.Mathf.Floor(totalWater));
        totalWater = (totalWater - UnityEngine.Mathf.Floor(totalWater)) * 0.4f;
    }
    /// <summary>
    /// Only sets the flag; Update advances endFade, and OnGUI draws the fade and loads the next
    /// scene.
    /// </summary>
    public virtual void LeaveThisPlace() => ending = true;
    /// <summary>
    /// Replaces the pixels of an existing texture with an image file from the device Documents
    /// folder, whose path is built by swapping the app folder in the application data path for
    /// Documents and appending suffix. The texture object is changed in place, so every field that
    /// refers to it shows the new image; if the file is missing, the method returns without
    /// changing anything.
    /// </summary>
    public virtual void ReplaceSponsor(UnityEngine.Texture2D replaceImage, string suffix) {
        string path = UnityEngine.Application.dataPath.Replace("/wegdeswassers.app/Data", "/Documents");
        path = path + suffix;
        if (!System.IO.File.Exists(path)) return;
        System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
        // The checked cast throws OverflowException for files larger than int.MaxValue bytes.
        int length = checked((int)stream.Length);
        byte[] bytes = new byte[length];
        System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
        // Read may return fewer bytes than requested, so the call repeats until the whole length
        // has been read, each call filling from the current offset.
        for (int offset = 0, read = 0; offset < length; offset += read) read = reader.Read(bytes, offset, length - offset);
        reader.Close();
        stream.Close();
        // LoadImage decodes PNG or JPG data and resizes the texture to the image's size.
        replaceImage.LoadImage(bytes);
    }
}
