public partial class Script_GameLogic : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Draws the speed gauge in the bottom-right corner and handles its plus and minus buttons. It
    /// also draws the fade overlay and, after a loss, the lose screen. Unity's immediate-mode GUI
    /// can call this several times per frame, once for each GUI event. Draw order sets the
    /// layering: whatever is drawn later in the method lies on top.
    /// </summary>
    public virtual void OnGUI()
    {
        // Assigning the skin on every call means the style names "ScoreBack2" and "ScoreFront2"
        // used below are looked up in WDWGuiStyle.
        UnityEngine.GUI.skin = this.WDWGuiStyle;
        // Only the values 0, 2 and 5 have a drawing branch. For any other currentSpeed no gauge is
        // drawn, and the click handlers below leave the speed unchanged.
        if ((this.currentSpeed == 0))
        {
            // The background is anchored so its bottom-right corner meets the screen's
            // bottom-right corner, with x = Screen.width - width and y = Screen.height - height.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoBG.width), (UnityEngine.Screen.height - this.NewTachoBG.height), this.NewTachoBG.width, this.NewTachoBG.height), this.NewTachoBG);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoBG.width), (UnityEngine.Screen.height - this.NewTachoBG.height), this.NewTachoBG.width, this.NewTachoBG.height), this.NewTachoBG);
            // The minus image sits lowest and is inset by NewTachoSpacing from both edges. With an
            // 800x600 screen, a 64x64 minus image and spacing 10, its rect is (726, 526, 64, 64).
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width
                            - this.NewTachoMinus.width - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTachoMinus.height - this
                            .NewTachoSpacing)
                            , this.NewTachoMinus.width, this.NewTachoMinus.height), this.NewTachoMinus);
            // The speed image is stacked directly above the minus image. Continuing the example
            // with a 32-pixel-high NewTacho1, y = 600 - 32 - 64 - 10 = 494.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - 
                            this.NewTacho1.width - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTacho1
                            .height - this.NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTacho1.width, this.NewTacho1.height), this.NewTacho1);
            // The plus image goes above both. Its y subtracts all three heights plus the spacing;
            // in the example with a 64-pixel-high plus, y = 600 - 64 - 32 - 64 - 10 = 430.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - 
                            this.NewTachoPlus.width - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTachoPlus
                            .height - this.NewTacho1.height - this.NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTachoPlus.width, this.NewTachoPlus.height), this.NewTachoPlus);
        }
        
        // The layout is the same as for speed 0, with NewTacho2 as the middle image. The plus
        // image's height offset therefore follows NewTacho2's height.
        if ((this.currentSpeed == 2))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoBG.width),
                            (UnityEngine.Screen.height - this.NewTachoBG.height)
                            , this.NewTachoBG.width, this.NewTachoBG.height), this.NewTachoBG);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoBG.width), (UnityEngine.Screen.height - this.NewTachoBG.height), this.NewTachoBG.width, this.NewTachoBG.height), this.NewTachoBG);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width
                            - this.NewTachoMinus.width - this.NewTachoSpacing)
                            , (UnityEngine.Screen.height - this.NewTachoMinus.height - this.NewTachoSpacing) 
                            , this.NewTachoMinus.width, this.NewTachoMinus.height), this.NewTachoMinus);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - 
                            this.NewTacho2.width - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTacho2
                            .height - this.NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTacho2.width, this.NewTacho2.height), this.NewTacho2);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoPlus.width
                            - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTachoPlus.height - this.NewTacho2.height - this
                            .NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTachoPlus.width, this.NewTachoPlus.height), this.NewTachoPlus);
        }
        
        // The layout is the same again, with NewTacho3 as the middle image.
        if ((this.currentSpeed == 5))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoBG.width),
                            (UnityEngine.Screen.height - this.NewTachoBG.height)
                            , this.NewTachoBG.width, this.NewTachoBG.height), this.NewTachoBG);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoBG.width), (UnityEngine.Screen.height - this.NewTachoBG.height), this.NewTachoBG.width, this.NewTachoBG.height), this.NewTachoBG);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width
                            - this.NewTachoMinus.width - this.NewTachoSpacing)
                            , (UnityEngine.Screen.height - this.NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTachoMinus.width, this.NewTachoMinus.height), this.NewTachoMinus);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTacho3.width
                            - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTacho3.height - this.NewTachoMinus.height - this
                            .NewTachoSpacing)
                            , this.NewTacho3.width, this.NewTacho3.height), this.NewTacho3);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoPlus.width
                            - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTachoPlus.height - this.NewTacho3.height - this
                            .NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTachoPlus.width, this.NewTachoPlus.height), this.NewTachoPlus);
        }
        
        // This is the plus hit area, drawn as a button with no text in the "ScoreBack2" style. Its
        // rect is computed from NewTacho1's height for every speed.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width
                            - this.NewTachoPlus.width - this.NewTachoSpacing), (UnityEngine.Screen.height - this.NewTachoPlus.height
                            - this.NewTacho1.height - this.NewTachoMinus.height - this.NewTachoSpacing)
                            , this.NewTachoPlus.width, this.NewTachoPlus.height), string.Empty, "ScoreBack2"))
        {
            // Speed 2 is tested before speed 0 on purpose. If the 0 branch ran first, it would set
            // 2, and the 2 branch would then also fire on the same click, jumping straight to 5.
            // AdjustSpeed receives the new value before currentSpeed is updated.
            if ((this.currentSpeed == 2))
            {
                this.AdjustSpeed(5);
                this.currentSpeed = 5;
            }
            
            if ((this.currentSpeed == 0))
            {
                this.AdjustSpeed(2);
                this.currentSpeed = 2;
            }
        }
        
        // This is the minus hit area. It covers exactly the rect of the drawn minus image.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - this.NewTachoMinus.width - this
                            .NewTachoSpacing), (UnityEngine.Screen.height - this.NewTachoMinus.height - this.NewTachoSpacing), this.NewTachoMinus.width
                            , this.NewTachoMinus.height), string.Empty, "ScoreBack2"))
        {
            // Speed 2 is tested before speed 5 for the same reason as with plus. A click at speed
            // 5 stops at 2 instead of falling through to 0.
            if ((this.currentSpeed == 2))
            {
                this.AdjustSpeed(0);
                this.currentSpeed = 0;
            }
            
            if ((this.currentSpeed == 5))
            {
                this.AdjustSpeed(2);
                this.currentSpeed = 2;
            }
        }
        
        // The overlay's alpha comes from brownopacity. FixedUpdate lowers that value from 1 to 0
        // while startFade is set and raises it again while endFade is set.
        if ((this.startFade || this.endFade))
        {
            // GUI.color is a struct, so a copy is changed and then assigned back. The new alpha
            // stays in effect for everything drawn later in this call.
            UnityEngine.Color fadeColor = UnityEngine.GUI.color;
            fadeColor.a = this.brownopacity;
            UnityEngine.GUI.color = fadeColor;
            // The rect reaches one pixel past every screen edge. On an 800x600 screen it is (-1,
            // -1, 802, 602).
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(-1, -1, (UnityEngine.Screen.width + 2),
                            (UnityEngine.Screen.height + 2)), this.Brownlay);
        }
        
        // The lose screen is drawn on top of the overlay, because this block comes after it.
        if (this.loosing)
        {
            UnityEngine.Color loseColor = UnityEngine.GUI.color;
            // The alpha is 1.6 times the overlay opacity. At opacity 0.5 it is 0.8, and it goes
            // above 1 once opacity passes 0.625.
            loseColor.a = (this.brownopacity * 1.6F);
            UnityEngine.GUI.color = loseColor;
            // The lose image uses a fixed pixel position of (112, 32) rather than one relative to
            // the screen size.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(112, 32, this.LooseImage.width,
                            this.LooseImage.height), this.LooseImage);
            // Text asset 16 is drawn twelve times in "ScoreBack2", each copy shifted by one or two
            // pixels around a base rect, then once more unshifted in "ScoreFront2". The base rect
            // is x = 5% of the width, y = 90% of the height minus 20, the width 90% of the screen
            // and the height 50. On an 800x600 screen that is (40, 520, 720, 50).
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            - 1), ((UnityEngine.Screen.height * 0.9F) - 20 + 1), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            - 1), ((UnityEngine.Screen.height * 0.9F) - 20), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            - 1), ((UnityEngine.Screen.height * 0.9F) - 20 - 1), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.05F), ((UnityEngine.Screen.height
                                * 0.9F) - 20 - 1), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.05F), ((UnityEngine.Screen.height
                                * 0.9F) - 20 + 1), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            + 1), ((UnityEngine.Screen.height * 0.9F) - 20 + 1), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            + 1), ((UnityEngine.Screen.height * 0.9F) - 20), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            + 1), ((UnityEngine.Screen.height * 0.9F) - 20 - 1), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            + 2), ((UnityEngine.Screen.height * 0.9F) - 20), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width * 0.05F) 
                            - 2), ((UnityEngine.Screen.height * 0.9F) - 20), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.05F), ((UnityEngine.Screen.height
                                * 0.9F) - 20 + 2), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.05F), ((UnityEngine.Screen.height
                                * 0.9F) - 20 - 2), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreBack2");
            // The unshifted "ScoreFront2" copy is drawn last, so it lies over the ring of shifted
            // back copies.
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.05F), ((UnityEngine.Screen.height
                                * 0.9F) - 20), (UnityEngine.Screen.width * 0.9F), 50),
                            this.LanguageFile.prTextAssets[16], "ScoreFront2");
        }
    }
    
    /// <summary>
    /// Main has an empty body, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
