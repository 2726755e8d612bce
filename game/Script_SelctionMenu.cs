/*
 * Runs a two-step touch menu: the player picks a track, then a character, and each pick needs two
 * taps on the same panel. The first tap highlights the panel and a second tap on it confirms the
 * choice. Update moves through the states in stateStepper, in the order 1 (track), 0 (character),
 * 2 (store the choices) and 3 (fade out). OnGUI reads the same state, highlight and fade fields to
 * draw the matching screen. The choices are written to the "Persister" object when one exists and
 * to PlayerPrefs in every case, and then scene index 3 is loaded.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_SelctionMenu : MonoBehaviour
{
    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI pass, so the "OutlineBack" and
    /// "OutlineFront" label styles used by the titles are looked up in this skin.
    /// </summary>
    public GUISkin gameSkin;
    /// <summary>
    /// Found by name in Start and may stay null; the save step checks persistentScript before
    /// writing to it.
    /// </summary>
    private GameObject persistentObject;
    private Script_PersistentFacts persistentScript;
    /// <summary>
    /// Menu state: 1 shows the tracks (the starting state), 0 shows the characters, 2 stores the
    /// choices for one frame, and 3 fades to black and then loads the next scene. Because Update
    /// tests the states in separate ifs, one frame can pass through several of them.
    /// </summary>
    public int stateStepper = 1;
    /// <summary>
    /// Set to 0, 2 or 1 when the left, middle or right track panel is confirmed. It is saved as
    /// "levelPath".
    /// </summary>
    private int selectedLevel;
    /// <summary>
    /// Set to 1 when the kid panel is confirmed and 0 when the woman panel is confirmed. It is
    /// saved as "selectedChara".
    /// </summary>
    private int selectedChara;
    /// <summary>
    /// 0 means no character panel is highlighted yet, 1 means the right (woman) panel and 2 means
    /// the left (kid) panel. OnGUI picks the overlay texture from this value.
    /// </summary>
    public int highlightedChara;
    /// <summary>
    /// Touch count from the previous frame. A tap counts only when the count goes up, so a finger
    /// held down is not read as repeated taps.
    /// </summary>
    private int oldTouchCount;
    /// <summary>
    /// 0 means no track is highlighted, 3 the left third, 2 the middle third and 1 the right third.
    /// The value also selects TrackSelectionScreen1, 2 or 3 as the overlay.
    /// </summary>
    public int highlightedTrack;
    /// <summary>
    /// Full track menu background. Its size, scaled by the chosen ratio, sets both the drawn area
    /// and the touch areas.
    /// </summary>
    public Texture2D TrackSelectionScreen;
    /// <summary>
    /// Highlight overlays for highlightedTrack 1, 2 and 3. Each is drawn over the middle two thirds
    /// of the scaled background.
    /// </summary>
    public Texture2D TrackSelectionScreen1;
    public Texture2D TrackSelectionScreen2;
    public Texture2D TrackSelectionScreen3;
    /// <summary>
    /// Character menu background. Each character panel is floor(width / 3) of its pixels wide,
    /// placed left and right of the screen centre.
    /// </summary>
    public Texture2D CharacterSelectionScreen;
    /// <summary>
    /// Overlay drawn over the left panel while highlightedChara is 2.
    /// </summary>
    public Texture2D CharacterSelectionKind;
    /// <summary>
    /// Overlay drawn over the right panel while highlightedChara is 1.
    /// </summary>
    public Texture2D CharacterSelectionFrau;
    /// <summary>
    /// Full-screen texture whose alpha comes from startfade while the tracks show and from endfade
    /// after a character is chosen.
    /// </summary>
    public Texture2D blacklay;
    public Texture2D overlay;
    /// <summary>
    /// Grows by Time.deltaTime in state 3. It is the alpha of the fade-out, and the scene loads
    /// once it reaches 1, which takes about one second.
    /// </summary>
    private float endfade;
    /// <summary>
    /// Starts at 1 and drops by Time.deltaTime while the track menu shows, fading the black cover
    /// out over about one second.
    /// </summary>
    private float startfade = 1;
    /// <summary>
    /// Both are looked up in Start. The titles are taken from language.prTextAssets at indices 63
    /// and 64.
    /// </summary>
    public GameObject Texter;
    public Script_Language language;
    /// <summary>
    /// Screen size divided by a 480 x 320 reference layout. The larger of the two ratios scales
    /// every texture and touch area.
    /// </summary>
    public float ratioHeight;
    public float ratioWidth;
    /// <summary>
    /// True when ratioWidth is the larger ratio. For example, on a 1136 x 640 screen ratioWidth is
    /// about 2.37 and ratioHeight is 2.0, so this is true and ratioWidth is used; on 960 x 640 both
    /// ratios are 2 and ratioHeight is used.
    /// </summary>
    public bool biggerRatioTop;

    /// <summary>
    /// Looks up the shared objects and computes the first scale values before the first Update or
    /// OnGUI. It also turns off autorotation to every orientation and keeps the screen from dimming
    /// while the menu is open.
    /// </summary>
    public virtual void Start()
    {
        // The result of Find is tested before GetComponent, so a scene without "Persister" still
        // runs, and the choices then only reach PlayerPrefs.
        persistentObject = GameObject.Find("Persister");
        if (persistentObject) persistentScript = (Script_PersistentFacts)persistentObject.GetComponent("Script_PersistentFacts");
        // OnGUI reads language.prTextAssets each frame, so this lookup has to succeed for the
        // titles to draw.
        Texter = GameObject.Find("Texter");
        language = (Script_Language)Texter.GetComponent("Script_Language");
        // Float division, so for example a 960-pixel-wide screen gives 2.0 here.
        ratioWidth = Screen.width / 480.0f;
        ratioHeight = Screen.height / 320.0f;
        if (!(ratioHeight >= ratioWidth)) biggerRatioTop = true;
        else biggerRatioTop = false;
        // All four autorotate flags are set to false, so the orientation does not change while the
        // menu is shown.
        iPhoneKeyboard.autorotateToPortrait = false;
        iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
        iPhoneKeyboard.autorotateToLandscapeRight = false;
        iPhoneKeyboard.autorotateToLandscapeLeft = false;
        iPhoneSettings.screenCanDarken = false;
    }

    /// <summary>
    /// Handles touch input for the current state and moves the state machine forward. The blocks
    /// run in the order 0, 1, 2, 3 within a frame, so a change to 2 or 3 takes effect in the same
    /// frame, while a change from 1 to 0 is first handled in the next frame.
    /// </summary>
    public virtual void Update()
    {
        // Recomputed each frame so that the touch areas follow any change in screen size.
        ratioWidth = Screen.width / 480.0f;
        ratioHeight = Screen.height / 320.0f;
        if (!(ratioHeight >= ratioWidth)) biggerRatioTop = true;
        else biggerRatioTop = false;
        // Character state: two touch areas of equal size sit side by side at the centre of the
        // scaled background.
        if (stateStepper == 0)
        {
            int touchCount;
            touchCount = Input.touchCount;
            // Reacts only to a newly added touch, and always reads the position of touch index 0.
            if (touchCount > oldTouchCount)
            {
                int kidX;
                int kidY;
                int kidWidth;
                int kidHeight;
                int womanX;
                int womanY;
                int womanWidth;
                int womanHeight;
                // The same scale factor as in OnGUI is chosen here, so the touch areas line up
                // with the drawn panels.
                if (biggerRatioTop)
                {
                    // Kid panel: one third of the background width, ending at the screen centre.
                    // For example, a 480-wide texture at scale 2 on a 960-wide screen gives kidX =
                    // 480 - 160 * 2 = 160 and kidWidth = 320.
                    kidX = ((int)(Screen.width / 2.0f - Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth));
                    kidY = ((int)(Screen.height / 2.0f - CharacterSelectionScreen.height * ratioWidth / 2.0f));
                    kidWidth = ((int)(Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth));
                    kidHeight = ((int)(CharacterSelectionScreen.height * ratioWidth));
                    // Woman panel: starts at the screen centre and has the same width and height
                    // as the kid panel, so with the numbers above it spans x 480 to 800.
                    womanX = ((int)(Screen.width / 2.0f));
                    womanY = ((int)(Screen.height / 2.0f - CharacterSelectionScreen.height * ratioWidth / 2.0f));
                    womanWidth = ((int)(Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth));
                    womanHeight = ((int)(CharacterSelectionScreen.height * ratioWidth));
                }
                else
                {
                    kidX = ((int)(Screen.width / 2.0f - Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight));
                    kidY = ((int)(Screen.height / 2.0f - CharacterSelectionScreen.height * ratioHeight / 2.0f));
                    kidWidth = ((int)(Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight));
                    kidHeight = ((int)(CharacterSelectionScreen.height * ratioHeight));
                    womanX = ((int)(Screen.width / 2.0f));
                    womanY = ((int)(Screen.height / 2.0f - CharacterSelectionScreen.height * ratioHeight / 2.0f));
                    womanWidth = ((int)(Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight));
                    womanHeight = ((int)(CharacterSelectionScreen.height * ratioHeight));
                }
                // The comparisons are strict, so a touch exactly on an edge hits neither panel.
                if (!(Input.GetTouch(0).position.x <= kidX)) if (!(Input.GetTouch(0).position.x >= (kidX + kidWidth))) if (!(Input.GetTouch(0).position.y <= kidY)) if (!(Input.GetTouch(0).position.y >= (kidY + kidHeight)))
                                {
                                    // The confirm check comes before the highlight update. If the
                                    // order were reversed, one tap would both highlight and
                                    // confirm. The first tap on a panel only highlights it, and a
                                    // second tap on the already highlighted panel confirms it.
                                    if (highlightedChara == 2)
                                    {
                                        selectedChara = 1;
                                        stateStepper = 2;
                                    }
                                    if (highlightedChara != 2) highlightedChara = 2;
                                }
                // Same two-tap rule for the right panel: the first tap sets highlightedChara to 1,
                // and the next tap inside sets selectedChara to 0 and moves on to the save state.
                if (!(Input.GetTouch(0).position.x <= womanX)) if (!(Input.GetTouch(0).position.x >= (womanX + womanWidth))) if (!(Input.GetTouch(0).position.y <= womanY)) if (!(Input.GetTouch(0).position.y >= (womanY + womanHeight)))
                                {
                                    if (highlightedChara == 1)
                                    {
                                        selectedChara = 0;
                                        stateStepper = 2;
                                    }
                                    if (highlightedChara != 1) highlightedChara = 1;
                                }
            }
            // Stored even when no tap happened, so that lifting a finger makes the next touch
            // count as new.
            oldTouchCount = touchCount;
        }
        // Track state: one horizontal strip, two thirds of the scaled background wide and centred,
        // split into three touch areas.
        if (stateStepper == 1)
        {
            // No lower limit is applied; the value keeps falling for as long as the track menu
            // shows.
            startfade -= Time.deltaTime;
            int touchCount;
            touchCount = Input.touchCount;
            if (touchCount > oldTouchCount)
            {
                int trackX;
                int trackY;
                int trackWidth;
                int trackHeight;
                if (biggerRatioTop)
                {
                    // Example: a 480 x 320 texture at scale 1 on a 480 x 320 screen gives trackX =
                    // (int)(240 - 159.998) = 80, trackWidth = (int)319.997 = 319 and trackY = 0.
                    // With trackWidth / 3 = 106, the thirds span 80–186, 186–292 and 292–399.
                    trackX = ((int)(Screen.width / 2.0f - TrackSelectionScreen.width * ratioWidth * 0.66666f / 2.0f));
                    trackY = ((int)(Screen.height / 2 - TrackSelectionScreen.height * ratioWidth * 0.5f));
                    trackWidth = ((int)(TrackSelectionScreen.width * ratioWidth * 0.66666f));
                    trackHeight = ((int)(TrackSelectionScreen.height * ratioWidth));
                }
                else
                {
                    trackX = ((int)(Screen.width / 2.0f - TrackSelectionScreen.width * ratioHeight * 0.66666f / 2.0f));
                    trackY = ((int)(Screen.height / 2 - TrackSelectionScreen.height * ratioHeight * 0.5f));
                    trackWidth = ((int)(TrackSelectionScreen.width * ratioHeight * 0.66666f));
                    trackHeight = ((int)(TrackSelectionScreen.height * ratioHeight));
                }
                // Left third: the first tap sets highlightedTrack to 3, and a second tap on it
                // sets selectedLevel to 0 and switches to the character state.
                if (!(Input.GetTouch(0).position.x <= trackX)) if (!(Input.GetTouch(0).position.x >= (trackX + (trackWidth / 3)))) if (!(Input.GetTouch(0).position.y <= trackY)) if (!(Input.GetTouch(0).position.y >= (trackY + trackHeight)))
                                {
                                    if (highlightedTrack == 3)
                                    {
                                        selectedLevel = 0;
                                        stateStepper = 0;
                                    }
                                    if (highlightedTrack != 3) highlightedTrack = 3;
                                }
                // Middle third, using the integer third of trackWidth. It maps highlight 2 to
                // selectedLevel 2.
                if (!(Input.GetTouch(0).position.x <= (trackX + (trackWidth / 3)))) if (!(Input.GetTouch(0).position.x >= (trackX + ((trackWidth / 3) * 2)))) if (!(Input.GetTouch(0).position.y <= trackY)) if (!(Input.GetTouch(0).position.y >= (trackY + trackHeight)))
                                {
                                    if (highlightedTrack == 2)
                                    {
                                        selectedLevel = 2;
                                        stateStepper = 0;
                                    }
                                    if (highlightedTrack != 2) highlightedTrack = 2;
                                }
                // Right third, which ends at trackX + trackWidth, so any remainder left by the
                // integer division falls into this area. It maps highlight 1 to selectedLevel 1.
                if (!(Input.GetTouch(0).position.x <= (trackX + ((trackWidth / 3) * 2)))) if (!(Input.GetTouch(0).position.x >= (trackX + trackWidth))) if (!(Input.GetTouch(0).position.y <= trackY)) if (!(Input.GetTouch(0).position.y >= (trackY + trackHeight)))
                                {
                                    if (highlightedTrack == 1)
                                    {
                                        selectedLevel = 1;
                                        stateStepper = 0;
                                    }
                                    if (highlightedTrack != 1) highlightedTrack = 1;
                                }
            }
            // Kept in the same field as in the character state. When the state switches to 0, the
            // next frame sees no new touch from the confirming tap.
            oldTouchCount = touchCount;
        }
        // Lasts a single frame: the choices are copied out, and the state moves straight on to the
        // fade.
        if (stateStepper == 2)
        {
            if (persistentScript)
            {
                persistentScript.selectedCharacter = selectedChara;
                persistentScript.levelPath = selectedLevel;
            }
            // Written even when the persistent object exists, so the choices are also kept under
            // these two keys.
            PlayerPrefs.SetInt("selectedChara", selectedChara);
            PlayerPrefs.SetInt("levelPath", selectedLevel);
            stateStepper = 3;
        }
        // Fade-out before the scene change. OnGUI draws blacklay with endfade as its alpha.
        if (stateStepper == 3)
        {
            endfade += Time.deltaTime;
            // Loads scene build index 3 once endfade reaches 1. It is checked each frame until
            // then.
            if (!(endfade < 1.0f)) Application.LoadLevel(3);
        }
    }

    /// <summary>
    /// Draws the screen for the current stateStepper using the same scale choice as the touch code.
    /// It also lays outlined title text over the background and a full-screen black cover that
    /// fades in or out.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = gameSkin;
        // In the character state, highlightedChara 0 draws only the background, and 1 or 2 add the
        // overlay for that panel.
        if (stateStepper == 0)
        {
            if (biggerRatioTop)
            {
                // Screen.width / 2 and Screen.height / 2 use integer division, so on an odd width
                // the centre is rounded down.
                if (highlightedChara == 0) GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioWidth / 2.0f, CharacterSelectionScreen.width * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionScreen);
                if (highlightedChara == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioWidth / 2.0f, CharacterSelectionScreen.width * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionScreen);
                    // Placed at exactly the rectangle the woman touch area uses.
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioWidth / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionFrau);
                }
                if (highlightedChara == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioWidth / 2.0f, CharacterSelectionScreen.width * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionScreen);
                    // Placed at exactly the rectangle the kid touch area uses: one panel width
                    // left of the centre.
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioWidth / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionKind);
                }
            }
            else
            {
                if (highlightedChara == 0) GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioHeight / 2.0f, CharacterSelectionScreen.width * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionScreen);
                if (highlightedChara == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioHeight / 2.0f, CharacterSelectionScreen.width * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioHeight / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionFrau);
                }
                if (highlightedChara == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioHeight / 2.0f, CharacterSelectionScreen.width * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioHeight / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionKind);
                }
            }
            // The title is drawn twelve times with the "OutlineBack" style, offset by one or two
            // pixels around the anchor, to form an outline behind the centred copy. The anchor is
            // 5% of the screen height from both the left and top edges.
            GUI.Label(new Rect(Screen.height * 0.05f - 1, Screen.height * 0.05f - 1, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f - 1, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f - 1, Screen.height * 0.05f + 1, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f - 1, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f + 1, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 1, Screen.height * 0.05f - 1, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 1, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 1, Screen.height * 0.05f + 1, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f - 2, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 2, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f + 2, 400, 80), language.prTextAssets[64], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f - 2, 400, 80), language.prTextAssets[64], "OutlineBack");
            // The unshifted "OutlineFront" copy is drawn last so it sits above the outline copies.
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[64], "OutlineFront");
        }
        if (stateStepper == 1)
        {
            // Alpha is set back to 1 before the opaque textures are drawn, so the fade alpha set
            // at the end of this block does not dim them.
            Color color = GUI.color;
            color.a = 1.0f;
            GUI.color = color;
            if (biggerRatioTop)
            {
                if (highlightedTrack == 0) GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth / 2.0f, TrackSelectionScreen.width * ratioWidth, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen);
                if (highlightedTrack == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth / 2.0f, TrackSelectionScreen.width * ratioWidth, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen);
                    // The overlay rectangle matches the track touch strip: two thirds of the
                    // scaled width, centred.
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - TrackSelectionScreen.width * ratioWidth * 0.66666f / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth * 0.5f, TrackSelectionScreen.width * ratioWidth * 0.66666f, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen1);
                }
                if (highlightedTrack == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth / 2.0f, TrackSelectionScreen.width * ratioWidth, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - TrackSelectionScreen.width * ratioWidth * 0.66666f / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth * 0.5f, TrackSelectionScreen.width * ratioWidth * 0.66666f, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen2);
                }
                if (highlightedTrack == 3)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth / 2.0f, TrackSelectionScreen.width * ratioWidth, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - TrackSelectionScreen.width * ratioWidth * 0.66666f / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioWidth * 0.5f, TrackSelectionScreen.width * ratioWidth * 0.66666f, TrackSelectionScreen.height * ratioWidth), TrackSelectionScreen3);
                }
            }
            else
            {
                if (highlightedTrack == 0) GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight / 2.0f, TrackSelectionScreen.width * ratioHeight, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen);
                if (highlightedTrack == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight / 2.0f, TrackSelectionScreen.width * ratioHeight, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - TrackSelectionScreen.width * ratioHeight * 0.66666f / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight * 0.5f, TrackSelectionScreen.width * ratioHeight * 0.66666f, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen1);
                }
                if (highlightedTrack == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight / 2.0f, TrackSelectionScreen.width * ratioHeight, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - TrackSelectionScreen.width * ratioHeight * 0.66666f / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight * 0.5f, TrackSelectionScreen.width * ratioHeight * 0.66666f, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen2);
                }
                if (highlightedTrack == 3)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - TrackSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight / 2.0f, TrackSelectionScreen.width * ratioHeight, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - TrackSelectionScreen.width * ratioHeight * 0.66666f / 2.0f, Screen.height / 2 - TrackSelectionScreen.height * ratioHeight * 0.5f, TrackSelectionScreen.width * ratioHeight * 0.66666f, TrackSelectionScreen.height * ratioHeight), TrackSelectionScreen3);
                }
            }
            // Same outline technique as the character title, using text index 63.
            GUI.Label(new Rect(Screen.height * 0.05f - 1, Screen.height * 0.05f - 1, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f - 1, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f - 1, Screen.height * 0.05f + 1, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f - 1, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f + 1, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 1, Screen.height * 0.05f - 1, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 1, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 1, Screen.height * 0.05f + 1, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f - 2, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 2, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f + 2, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f - 2, 400, 80), language.prTextAssets[63], "OutlineBack");
            GUI.Label(new Rect(Screen.height * 0.05f + 0, Screen.height * 0.05f + 0, 400, 80), language.prTextAssets[63], "OutlineFront");
            // The cover is drawn last with alpha startfade, which falls from 1, so the track menu
            // fades in from black.
            Color color2 = GUI.color;
            color2.a = startfade;
            GUI.color = color2;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
        }
        // Covers states 2 and 3. The character screen with its current highlight stays visible
        // underneath the fade-out.
        if (stateStepper > 1)
        {
            Color color3 = GUI.color;
            color3.a = 1.0f;
            GUI.color = color3;
            if (biggerRatioTop)
            {
                if (highlightedChara == 0) GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioWidth / 2.0f, CharacterSelectionScreen.width * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionScreen);
                if (highlightedChara == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioWidth / 2.0f, CharacterSelectionScreen.width * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioWidth / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionFrau);
                }
                if (highlightedChara == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioWidth / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioWidth / 2.0f, CharacterSelectionScreen.width * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioWidth / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioWidth, CharacterSelectionScreen.height * ratioWidth), CharacterSelectionKind);
                }
            }
            else
            {
                if (highlightedChara == 0) GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioHeight / 2.0f, CharacterSelectionScreen.width * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionScreen);
                if (highlightedChara == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioHeight / 2.0f, CharacterSelectionScreen.width * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioHeight / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionFrau);
                }
                if (highlightedChara == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - CharacterSelectionScreen.width * ratioHeight / 2.0f, Screen.height / 2 - CharacterSelectionScreen.height * ratioHeight / 2.0f, CharacterSelectionScreen.width * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionScreen);
                    GUI.DrawTexture(new Rect(Screen.width / 2.0f - Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight, Screen.height / 2.0f - CharacterSelectionScreen.height * ratioHeight / 2.0f, Mathf.Floor(CharacterSelectionScreen.width / 3.0f) * ratioHeight, CharacterSelectionScreen.height * ratioHeight), CharacterSelectionKind);
                }
            }
            // endfade rises from 0 toward 1, so the screen goes to black just before Update loads
            // the next scene.
            Color color4 = GUI.color;
            color4.a = endfade;
            GUI.color = color4;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
        }
    }

}
