/*
 * Plays a timed series of story screens and then an animated water tally for the selected
 * character. It ends with popups that send the score, collect a name and email, share a caption,
 * or load another scene. Update moves stateStepper through states 0 to 3 on a five-second timer or
 * a new touch, and OnGUI draws whichever state is current. In state 4, AddWater counts myWater
 * down in 0.1 steps while adding each step to totalWaterFix, and UpdateWater splits that total
 * into unit counts that OnGUI draws as icon rows. Two web requests started in Start run alongside:
 * UpdateSponsor sets newSponsor, which picks popup1's exit scene, and fullLocalisation copies
 * received texts into PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Script_Storyteller2 : MonoBehaviour {

	//UI
	public GUISkin gameSkin;

	//Persistent
	private GameObject persistentObject;
	private Script_PersistentFacts persistentScript;

	//ingame
	private int stateStepper = 0;
	/// <summary>
	/// Assigned nowhere in this class.
	/// </summary>
	private int selectedLevel;
	private int selectedChara = 0;
	/// <summary>
	/// Seconds each story screen (states 0 to 3) stays up before Update advances on its own.
	/// </summary>
	private float showLenght = 5;
	/// <summary>
	/// Seconds spent in the current state; Update adds deltaTime each frame and resets it to 0 on
	/// every advance, and OnGUI reads it to time the fades.
	/// </summary>
	private float currentLenght;
	/// <summary>
	/// Touch count from the previous frame, so a state advances only when the count rises, not on
	/// every frame a finger stays down.
	/// </summary>
	private int oldTouchCount;
	private int oldWaterTouchCount;

	public Texture2D Story1;
	public Texture2D Story2F;
	public Texture2D Story2K;
	public Texture2D Story25;
	public Texture2D Story3F;
	public Texture2D Story3K;
	public Texture2D blacklay;
	public Texture2D overlay;
	public Texture2D WaterIcon1;
	public Texture2D WaterIcon2;
	public Texture2D WaterIcon3;
	public Texture2D WaterIcon4;
    public Texture2D Background;
    public Texture2D Background2;
    public Texture2D Background3;
    public Texture2D Kuebel;
	public Texture2D Wasser;
	public int numberOfBricks;
	public int numberOfBarrels;
	public int numberOfCarnisters;
	public int numberOfBottles;
	public int numberOfGlasses;	
	/// <summary>
	/// Liters shown in the bucket; AddWater lowers it toward 0 and the bucket fill height and label
	/// follow it.
	/// </summary>
	public float myWater;
	/// <summary>
	/// Start amount of myWater, kept after myWater has counted down to 0 so the share caption can
	/// add it to the stored total.
	/// </summary>
	public float myWaterFix;
	/// <summary>
	/// Scratch value used only inside UpdateWater while the total is split into units.
	/// </summary>
	public float totalWater;
	/// <summary>
	/// Running total that UpdateWater splits into unit counts; it starts from the stored WaterTotal
	/// and AddWater adds 0.1 to it per step.
	/// </summary>
	public float totalWaterFix;
	/// <summary>
	/// Delay in seconds between AddWater steps; AddWater rewrites it on every step.
	/// </summary>
	public float countSpeed = 0.15f;
	/// <summary>
	/// Countdown used twice in state 4: Start sets it to 1.5 as the delay before counting begins,
	/// and AddWater sets it to 3 as the delay before popup1 opens.
	/// </summary>
	private float waitingTime = 3;
	private float CouponMaximum = 140;
	
	public GameObject Texter;
	private Script_Language TextObjectScript;
	
	public bool debug = true;
	public bool sent;
	
	public bool starting;
	public bool finished;
	public bool finishedOnce;
	public bool popup1;
	public bool popup2;
	
	/// <summary>
	/// 0 or 1 selects which set of character images, bucket scale and level to load; any other
	/// value draws no character image.
	/// </summary>
	private int chara;
	
	/// <summary>
	/// The default text doubles as a not-entered marker: Update opens the registration popup while
	/// email still equals this value.
	/// </summary>
	private string email = "email";
	private string nickName = "nickname";
	
	/// <summary>
	/// Guards SendData so it runs once per scene, whether it is started from Update or from a
	/// popup2 button.
	/// </summary>
	private bool sentData;
	private bool waterSendDone = true;
	
	private float percentage;
	
	/// <summary>
	/// Set by UpdateSponsor when the server's sponsor data differs from the stored values; it stays
	/// false if the request fails.
	/// </summary>
	private bool newSponsor;

	/// <summary>
	/// Screen size divided by a 480x320 layout. biggerRatioTop is true when the width ratio is
	/// larger, and the story images are then scaled by that larger ratio so they cover the screen.
	/// </summary>
	public float ratioHeight;
	public float ratioWidth;
	public bool biggerRatioTop;

	//Music
	public GameObject MusicPlayer;
	public Script_MusicPlayer MusicPlayerScript;

	//Charts
	public GameObject ScoreSender;
	public Script_ScoreSender ScoreSenderScript;
	
	/// <summary>
	/// Reads saved state and starts the two web requests once, before the first Update.
	/// </summary>
	void Start(){
		print("StoryTeller2 -- Start()");

		chara = PlayerPrefs.GetInt("selectedChara");

		// Example: on a 960x480 screen ratioWidth is 2 and ratioHeight is 1.5, so biggerRatioTop
		// becomes true and images are drawn at twice their size, centered, with the overflow cut
		// off top and bottom.
		ratioWidth = Screen.width/480f;
		ratioHeight = Screen.height/320f;
		waitingTime = 1.5f;
		
		if(ratioHeight>=ratioWidth){
			biggerRatioTop = false;
		}else{
			biggerRatioTop = true;
		}
		
		// With debug set, the stored current and total water are overwritten, the first three
		// story screens are skipped by starting at state 3, and chara is forced to 0.
		if(debug){
			PlayerPrefs.SetFloat("currentWater",1);
			PlayerPrefs.SetFloat("WaterTotal",412.445f);
			stateStepper = 3;
			chara = 0;
		}

		persistentObject = GameObject.Find("Persister");
		// persistentScript is left null when no object named Persister exists.
		if(persistentObject) {persistentScript = (Script_PersistentFacts)persistentObject.GetComponent("Script_PersistentFacts");}

		// Texter must be assigned in the inspector and carry a Script_Language; OnGUI reads its
		// prTextAssets in state 4.
		TextObjectScript = (Script_Language)Texter.GetComponent("Script_Language");
		
		myWater = PlayerPrefs.GetFloat("currentWater");
		myWaterFix=myWater;
		
		totalWaterFix = PlayerPrefs.GetFloat("WaterTotal");
		
		//check for player infos
		if(PlayerPrefs.GetString("eMail")!=string.Empty){
			email = PlayerPrefs.GetString("eMail");	
		}
		if(PlayerPrefs.GetString("PlayerName")!=string.Empty){
			nickName = PlayerPrefs.GetString("PlayerName");	
		}
		
		// Fills the icon counts from the stored total before any water is added, so the rows are
		// already correct when state 4 is first drawn.
		UpdateWater();

		// Both requests run as coroutines beside the story screens; their results are only read
		// later, when the popup buttons are pressed.
		StartCoroutine(UpdateSponsor());
		StartCoroutine(fullLocalisation());

		// Turns off keyboard autorotation and keeps the screen from dimming while the scene runs.
		iPhoneKeyboard.autorotateToPortrait = false;		
		iPhoneKeyboard.autorotateToPortraitUpsideDown = false;		
		iPhoneKeyboard.autorotateToLandscapeRight = false;		
		iPhoneKeyboard.autorotateToLandscapeLeft = false;
		iPhoneSettings.screenCanDarken = false; 
	}
	
	/// <summary>
	/// Recomputes the screen ratios each frame, moves the story states forward, and in state 4
	/// starts the water count and decides which popup follows it.
	/// </summary>
	void Update(){

		ratioWidth = Screen.width/480f;
		ratioHeight = Screen.height/320f;
		if(ratioHeight>=ratioWidth){
			biggerRatioTop = false;
		}else{
			biggerRatioTop = true;
		}
		
		currentLenght+=Time.deltaTime;
		
		//0 = Logo, Water x Days
		//1 = ExcitementIntro
		//2 = StoryIntro
		//3 = Prologue
		//4 = Water Flow
		
		//State 0 - 3
		if(stateStepper<=3){
			// Timed advance: after showLenght seconds the state goes up by one; once it reaches 4
			// this block no longer runs, and the state 4 block below runs in the same frame.
			if(currentLenght>=showLenght){
				currentLenght = 0;
				stateStepper+=1;
			}
			//Wenn Touch-Input
			int touchCount = Input.touchCount;
			// A new touch skips to the next state immediately and restarts the timer.
			if(touchCount>oldTouchCount){
				currentLenght = 0;
				stateStepper+=1;
			}
			oldTouchCount = touchCount;
		}
		
		//State waterflow
		if(stateStepper==4){

			// Counts the start delay down; AddWater is started once, the first frame it drops
			// below 0.
			if(waitingTime>=0){
				waitingTime-=Time.deltaTime;
			}

			if(!starting){
				if(waitingTime<0){
					StartCoroutine(AddWater());
					starting = true;
				}
			}
			
			// finishedOnce is set by AddWater. Without an entered email the registration popup
			// opens and finishedOnce is cleared at once, so popup1 can then open only from
			// popup2's buttons. Otherwise the score is sent once.
			if(finishedOnce){
				if(email=="email"){
					popup2 = true;
					finishedOnce = false;
				}else{
					if(!sentData){
						sentData = true;
						SendData();
					}
				}

			}
			
			// With an email on file, finishedOnce stays true until the 3-second wait set by
			// AddWater has run out, and then popup1 opens.
			if(finishedOnce){
				if(waitingTime<0){
					if(!popup2){
						popup1 = true;
						finishedOnce = false;
					}
				}
			}
		}
		
	}
	
	/// <summary>
	/// Draws the screen for the current stateStepper; the state blocks are mutually exclusive, so
	/// only one of them draws in a frame.
	/// </summary>
	void OnGUI () {

		GUI.skin = gameSkin;
	
		//Optional - Logo 00 - * display a splash screen (day 1-3)
		if(stateStepper==0){
			// Resets GUI.color alpha to full, because a fade from the previous call can leave a
			// lower alpha in GUI.color.
			float helpFadeOut2 = 1;
			var tempColor2 = GUI.color;
			tempColor2.a = helpFadeOut2;
			GUI.color = tempColor2;

			// Centers the image scaled by the larger of the two ratios, so it covers the whole
			// screen.
			if(biggerRatioTop){
				GUI.DrawTexture(new Rect(Screen.width/2-(Story1.width*(ratioWidth))/2, Screen.height/2-(Story1.height*(ratioWidth))/2, (Story1.width*ratioWidth), (Story1.height*ratioWidth)), Story1);
			}else{
				GUI.DrawTexture(new Rect(Screen.width/2-(Story1.width*(ratioHeight))/2, Screen.height/2-(Story1.height*(ratioHeight))/2 , (Story1.width*ratioHeight), (Story1.height*ratioHeight)), Story1);
			}

			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), overlay );
			//fade in prologueimage
			if(currentLenght<=1){
				float helpFadeIn = 1-currentLenght;
				var tempColor = GUI.color;
				tempColor.a = helpFadeIn;
				GUI.color = tempColor;
				GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
			}else{
				// In the last second the black layer fades in again: with showLenght 5, alpha is
				// 0.5 at 4.5 s.
				if(currentLenght>showLenght-1){
					float helpFadeOut = currentLenght-(showLenght-1);
					var tempColor1 = GUI.color;
					tempColor1.a = helpFadeOut;
					GUI.color = tempColor1;
					GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
				}	
			}
		}

		//Chapter Receive
		if(stateStepper==2){
			float helpFadeOut2 = 1;
			var tempColor2 = GUI.color;
			tempColor2.a = helpFadeOut2;
			GUI.color = tempColor2;
			// Only chara 0 and 1 have an image here.
			if(chara==0){
				if(biggerRatioTop){
					GUI.DrawTexture(new Rect(Screen.width/2-(Story2F.width*(ratioWidth))/2, Screen.height/2-(Story2F.height*(ratioWidth))/2, (Story2F.width*ratioWidth), (Story2F.height*ratioWidth)), Story2F);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/2-(Story2F.width*(ratioHeight))/2, Screen.height/2-(Story2F.height*(ratioHeight))/2 , (Story2F.width*ratioHeight), (Story2F.height*ratioHeight)), Story2F);
				}
			}
			 if(chara==1){
				if(biggerRatioTop){
					GUI.DrawTexture(new Rect(Screen.width/2-(Story2K.width*(ratioWidth))/2, Screen.height/2-(Story2K.height*(ratioWidth))/2, (Story2K.width*ratioWidth), (Story2K.height*ratioWidth)), Story2K);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/2-(Story2K.width*(ratioHeight))/2, Screen.height/2-(Story2K.height*(ratioHeight))/2 , (Story2K.width*ratioHeight), (Story2K.height*ratioHeight)), Story2K);
				}
			}

			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), overlay );
			//fade in prologueimage
			if(currentLenght<=1){
				float helpFadeIn = 1-currentLenght;
				var tempColor = GUI.color;
				tempColor.a = helpFadeIn;
				GUI.color = tempColor;
				GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
			}else{
				if(currentLenght>showLenght-1){
					float helpFadeOut = currentLenght-(showLenght-1);
					var tempColor1 = GUI.color;
					tempColor1.a = helpFadeOut;
					GUI.color = tempColor1;
					GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
				}	
			}
		}
		
		//IntroTekst showing the sponsored Kid
		if(stateStepper==1){
			float helpFadeOut2 = 1;
			var tempColor2 = GUI.color;
			tempColor2.a = helpFadeOut2;
			GUI.color = tempColor2;
			
			if(biggerRatioTop){
				GUI.DrawTexture(new Rect(Screen.width/2-(Story25.width*(ratioWidth))/2, Screen.height/2-(Story25.height*(ratioWidth))/2, (Story25.width*ratioWidth), (Story25.height*ratioWidth)), Story25);
			}else{
				GUI.DrawTexture(new Rect(Screen.width/2-(Story25.width*(ratioHeight))/2, Screen.height/2-(Story25.height*(ratioHeight))/2 , (Story25.width*ratioHeight), (Story25.height*ratioHeight)), Story25);
			}

			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), overlay );
			//fade in prologueimage
			if(currentLenght<=1){
				float helpFadeIn = 1-currentLenght;
				var tempColor = GUI.color;
				tempColor.a = helpFadeIn;
				GUI.color = tempColor;
				GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
			}else{
				// This screen fades over its last half second only: at currentLenght 4.75 the
				// alpha is 0.25, and it has reached 0.5 when the state changes at 5 s.
				if(currentLenght>showLenght-0.5f){
					float helpFadeOut = currentLenght-(showLenght-0.5f);
					var tempColor1 = GUI.color;
					tempColor1.a = helpFadeOut;
					GUI.color = tempColor1;
					GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
				}	
			}
		}
		
		//Chapter WaterNews
		if(stateStepper==3){
			float helpFadeOut2 = 1;
			var tempColor2 = GUI.color;
			tempColor2.a = helpFadeOut2;
			GUI.color = tempColor2;
			if(chara==0){
				if(biggerRatioTop){
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3F.width*(ratioWidth))/2, Screen.height/2-(Story3F.height*(ratioWidth))/2, (Story3F.width*ratioWidth), (Story3F.height*ratioWidth)), Story3F);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3F.width*(ratioHeight))/2, Screen.height/2-(Story3F.height*(ratioHeight))/2 , (Story3F.width*ratioHeight), (Story3F.height*ratioHeight)), Story3F);
				}
			}
			if(chara==1){
				if(biggerRatioTop){
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3K.width*(ratioWidth))/2, Screen.height/2-(Story3K.height*(ratioWidth))/2, (Story3K.width*ratioWidth), (Story3K.height*ratioWidth)), Story3K);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3K.width*(ratioHeight))/2, Screen.height/2-(Story3K.height*(ratioHeight))/2 , (Story3K.width*ratioHeight), (Story3K.height*ratioHeight)), Story3K);
				}
			}

			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), overlay );
			//fade in prologueimage
			if(currentLenght<=1){
				float helpFadeIn = 1-currentLenght;
				var tempColor = GUI.color;
				tempColor.a = helpFadeIn;
				GUI.color = tempColor;
				GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
			}else{
				if(currentLenght>showLenght-0.5f){
					float helpFadeOut = currentLenght-(showLenght-0.5f);
					var tempColor1 = GUI.color;
					tempColor1.a = helpFadeOut;
					GUI.color = tempColor1;
					GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
				}	
			}
		}
		
		//Water update overlay
		//Chapter 4 - Wasser letzter Stand
		if(stateStepper==4){
			//Chara				
			float helpFadeIn = 1;
			var tempColor = GUI.color;
			tempColor.a = helpFadeIn;
			GUI.color = tempColor;
			if(chara==0){
				if(biggerRatioTop){
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3F.width*(ratioWidth))/2, Screen.height/2-(Story3F.height*(ratioWidth))/2, (Story3F.width*ratioWidth), (Story3F.height*ratioWidth)), Story3F);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3F.width*(ratioHeight))/2, Screen.height/2-(Story3F.height*(ratioHeight))/2 , (Story3F.width*ratioHeight), (Story3F.height*ratioHeight)), Story3F);
				}
			}
			if(chara==1){
				if(biggerRatioTop){
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3K.width*(ratioWidth))/2, Screen.height/2-(Story3K.height*(ratioWidth))/2, (Story3K.width*ratioWidth), (Story3K.height*ratioWidth)), Story3K);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/2-(Story3K.width*(ratioHeight))/2, Screen.height/2-(Story3K.height*(ratioHeight))/2 , (Story3K.width*ratioHeight), (Story3K.height*ratioHeight)), Story3K);
				}
			}
			
			float helpFadeIn4 = 0.5f;
			var tempColor4 = GUI.color;
			tempColor4.a = helpFadeIn4;
			GUI.color = tempColor4;
			
			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
			
			
			float helpFadeIn5 = 1;
			var tempColor5 = GUI.color;
			tempColor5.a = helpFadeIn5;
			GUI.color = tempColor5;
			
			int boxH = 270;
            int boxY = 40;
			// The box is 420 wide and centered horizontally; icon positions below are relative to
			// this area.
			GUILayout.BeginArea(new Rect(Screen.width/2-210,  boxY, 420, boxH));
			GUI.Box(new Rect(0,0,420,boxH), string.Empty);
			GUILayout.BeginVertical();
			GUILayout.Space(4);
			GUILayout.Label(TextObjectScript.prTextAssets[38], "TextBorderWhite");

            GUI.DrawTexture(new Rect(10,30, Background.width, Background.height), Background);

			//Cups
			//Glasses
			for(int i=0;i<numberOfGlasses;i++){
				GUI.DrawTexture(new Rect(20+WaterIcon1.width*i,40,WaterIcon1.width, WaterIcon1.height), WaterIcon1 );
			}
			//Remaining
			for(int i=numberOfGlasses;i<5;i++){
				float helpFadeIn1 = 0.2f;
				var tempColor1 = GUI.color;
				tempColor1.a = helpFadeIn1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(20+WaterIcon1.width*i,40,WaterIcon1.width, WaterIcon1.height), WaterIcon1 );
				float helpFadeIn2 = 1;
				var tempColor2 = GUI.color;
				tempColor2.a = helpFadeIn2;
				GUI.color = tempColor2;
			}
			
			//Bottles
			for(int i=0;i<numberOfBottles;i++){
				// Bottles are spaced by their width plus 4 pixels and placed 10 pixels below the
				// glass row.
				GUI.DrawTexture(new Rect(20+(WaterIcon2.width*i+(4*i)),50+WaterIcon1.height,WaterIcon2.width, WaterIcon2.height), WaterIcon2 );
			}
			//Remaining
			for(int i=numberOfBottles;i<5;i++){
				float helpFadeIn1 = 0.2f;
				var tempColor1 = GUI.color;
				tempColor1.a = helpFadeIn1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(20+(WaterIcon2.width*i+(4*i)),50+WaterIcon1.height,WaterIcon2.width, WaterIcon2.height), WaterIcon2 );
				float helpFadeIn2 = 1;
				var tempColor2 = GUI.color;
				tempColor2.a = helpFadeIn2;
				GUI.color = tempColor2;
			}
			
			//Carnisters
			for(int i=0;i<numberOfCarnisters;i++){
				GUI.DrawTexture(new Rect(20+WaterIcon3.width*i,60+WaterIcon1.height+WaterIcon2.height,WaterIcon3.width, WaterIcon3.height), WaterIcon3 );
			}
			//Remaining
			for(int i=numberOfCarnisters;i<5;i++){
				float helpFadeIn1 = 0.2f;
				var tempColor1 = GUI.color;
				tempColor1.a = helpFadeIn1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(20+WaterIcon3.width*i,60+WaterIcon1.height+WaterIcon2.height,WaterIcon3.width, WaterIcon3.height), WaterIcon3 );
				float helpFadeIn2 = 1;
				var tempColor2 = GUI.color;
				tempColor2.a = helpFadeIn2;
				GUI.color = tempColor2;
			}
			
			//Barrels
			for(int i=0;i<numberOfBarrels && i<5;i++){
				GUI.DrawTexture(new Rect(20+WaterIcon4.width*i*0.82f,70+WaterIcon1.height+WaterIcon2.height+WaterIcon3.height,WaterIcon4.width*0.82f, WaterIcon4.height*0.82f), WaterIcon4 );
			}
			//Remaining
			for(int i=numberOfBarrels;i<5;i++){
				float helpFadeIn1 = 0.2f;
				var tempColor1 = GUI.color;
				tempColor1.a = helpFadeIn1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(20+WaterIcon4.width*i*0.82f,70+WaterIcon1.height+WaterIcon2.height+WaterIcon3.height,WaterIcon4.width*0.82f, WaterIcon4.height*0.82f), WaterIcon4 );
				float helpFadeIn2 = 1;
				var tempColor2 = GUI.color;
				tempColor2.a = helpFadeIn2;
				GUI.color = tempColor2;
			}
			
			GUILayout.EndVertical();
			GUILayout.EndArea();
			
			//Kubel
			float helpFadeInK1 = 0.3f;
			var tempColorK1 = GUI.color;
			tempColorK1.a = helpFadeInK1;
			GUI.color = tempColorK1;

			// The water fill is anchored at y 190 and grows upward with myWater. For chara 0, 20 L
			// gives the full 81.25-pixel height; chara 1 reaches the same height at 15 L, so 7.5 L
			// there is 40.6 pixels.
			if(chara==0){
				GUI.DrawTexture(new Rect(Screen.width/2+58, 190-(81.25f/20f)*myWater,70, (81.25f/20f)*myWater ), Wasser );
			}
			if(chara==1){
				GUI.DrawTexture(new Rect(Screen.width/2+58, 190-(81.25f/15f)*myWater, 70, (81.25f/15f)*myWater ), Wasser );
			}

			float helpFadeInK2 = 1;
			var tempColorK2 = GUI.color;
			tempColorK2.a = helpFadeInK2;
			GUI.color = tempColorK2;
			
			GUI.DrawTexture(new Rect(Screen.width/2+30, 80, Kuebel.width, Kuebel.height), Kuebel );

			// The same text is drawn in the ScoreBack style at offsets of up to 2 pixels around
			// (75,170) to form an outline, and then once in ScoreFront on top.
			GUI.Label(new Rect(Screen.width/2+75-1, 171, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75-1, 170, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75-1, 169, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75, 169, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75, 171, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75+1, 171, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75+1, 170, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75+1, 169, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75+2, 170, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75-2, 170, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75, 172, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75, 168, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreBack");
			GUI.Label(new Rect(Screen.width/2+75, 170, 120, 50), (myWater.ToString("0.0"))+" L", "ScoreFront");

			// The share button works only while no popup is open; otherwise it is drawn and its
			// result is ignored.
			if(!popup1 && !popup2){
				if(GUI.Button (new Rect (Screen.width/2+16, 238, 140, 42), TextObjectScript.prTextAssets[36], "TextBorderWhite")) {
					// Stores the share texts in PlayerPrefs before calling the native share, and
					// the caption adds the stored total to this round's myWaterFix.
					PlayerPrefs.SetString("fburl",TextObjectScript.prTextAssets[44]);
					PlayerPrefs.SetString("fburltext",TextObjectScript.prTextAssets[42]);
					PlayerPrefs.SetString("fbtitle",TextObjectScript.prTextAssets[40]);
					PlayerPrefs.SetString("fbcaption",TextObjectScript.prTextAssets[46]+(PlayerPrefs.GetFloat("WaterTotal")+myWaterFix).ToString("0.0")+TextObjectScript.prTextAssets[65]);
					PlayerPrefs.SetString("fbdescription",TextObjectScript.prTextAssets[48]);
					NativeBridge.PostToFacebook();
				}				
			}else{
				GUI.Button (new Rect (Screen.width/2+16, 238, 140, 42), TextObjectScript.prTextAssets[36], "TextBorderWhite");				
			}

			// popup1 offers two exits: one loads the level for the character (4 or 5), the other
			// leaves the scene.
			if(popup1){
				
				int popupH = 158;
				int popupY = 80;
				float helpFadeIn3 = 0.5f;
				var tempColor3 = GUI.color;
				tempColor3.a = helpFadeIn3;
				GUI.color = tempColor3;
				GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
				
				float helpFadeIn4b = 1f;
				var tempColor4b = GUI.color;
				tempColor4b.a = helpFadeIn4b;
				GUI.color = tempColor4b;
				GUILayout.BeginArea(new Rect((Screen.width/2f)-90, popupY, 180, popupH));
				GUI.Box(new Rect(0,0,180, popupH), string.Empty);
				GUILayout.BeginVertical();
				GUILayout.Space(4);
				GUILayout.Label(TextObjectScript.prTextAssets[50], "TextBorderWhite");
				float helpFade2 = 0.8f;
				var tempColor6 = GUI.color;
				tempColor6.a = helpFade2;
				GUI.color = tempColor6;
                GUI.DrawTexture(new Rect(0,32, Background2.width, Background2.height), blacklay);
				float helpFade7 = 1f;
				var tempColor7 = GUI.color;
				tempColor7.a = helpFade7;
				GUI.color = tempColor7;
                GUI.DrawTexture(new Rect(0,32, Background2.width, Background2.height), Background2);
				if(GUI.Button (new Rect (13, 40, 156, 42), TextObjectScript.prTextAssets[56], "ScoreFront2")){
					if(chara==0){
						Application.LoadLevel(4);
					}
					if(chara==1){
						Application.LoadLevel(5);
					}
				}
				if(GUI.Button (new Rect (13, 90, 156, 42), TextObjectScript.prTextAssets[54], "ScoreFront2")){
					// With a new sponsor, the Persistent_Ressource object is destroyed and any
					// playing music is stopped before scene 0 loads; otherwise scene 1 loads.
					if(newSponsor==true){
						if(GameObject.Find("Persistent_Ressource")){
							Destroy(GameObject.Find("Persistent_Ressource"));
						}
						MusicPlayer = GameObject.Find("MusicPlayer");
						bool MusicCreate = true;
						
						if(MusicPlayer){
							MusicPlayerScript = (Script_MusicPlayer)MusicPlayer.GetComponent("Script_MusicPlayer");
							MusicCreate = false;
						}
						
						if(MusicPlayer!=null && MusicCreate == false){
							MusicPlayerScript.KillMusic();
							MusicCreate = true;
						}
						Application.LoadLevel(0);
					}else{
						Application.LoadLevel(1);
					}
				}
				GUILayout.EndVertical();	
				GUILayout.EndArea();
				
				}
			// Registration popup: two text fields edit nickName and email directly, and the two
			// buttons carry no text of their own.
			if(popup2){
				
				int popupH = 240;
				int popupY = 50;
				float helpFadeIn3 = 0.5f;
				var tempColor3 = GUI.color;
				tempColor3.a = helpFadeIn3;
				GUI.color = tempColor3;
				GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), blacklay );
				
				float helpFade1 = 1f;
				var tempColor1b = GUI.color;
				tempColor1b.a = helpFade1;
				GUI.color = tempColor1b;
				GUILayout.BeginArea(new Rect((Screen.width/2)-180, popupY, 360, popupH));
				GUI.Box(new Rect(0,0,360, popupH),string.Empty);
				GUILayout.BeginVertical();
				GUILayout.Space(4);
				GUILayout.Label(TextObjectScript.prTextAssets[50], "TextBorderWhite");
				GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();
				float helpFade41 = 0.7f;
				var tempColor41 = GUI.color;
				tempColor41.a = helpFade41;
				GUI.color = tempColor41;
                GUI.DrawTexture(new Rect(180,166, 180, 58), blacklay);
				float helpFade3 = 0.8f;
				var tempColor3Y = GUI.color;
				tempColor3Y.a = helpFade3;
				GUI.color = tempColor3Y;
                GUI.DrawTexture(new Rect(0,32, 180, 192), blacklay);
				float helpFade2 = 1f;
				var tempColor2Y = GUI.color;
				tempColor2Y.a = helpFade2;
				GUI.color = tempColor2Y;
                GUI.Label(new Rect(6, 32, 168, 162), TextObjectScript.prTextAssets[66], "TextBorderWhiteSlim");
				GUILayout.EndVertical();
				GUILayout.BeginVertical();
				float helpFade = 0.5f;
				var tempColorY = GUI.color;
				tempColorY.a = helpFade;
				GUI.color = tempColorY;
                GUI.DrawTexture(new Rect(180,32, 180, 134), blacklay);
				float helpFade4 = 1f;
				var tempColor2b = GUI.color;
				tempColor2b.a = helpFade4;
				GUI.color = tempColor2b;
                GUI.DrawTexture(new Rect(170,107, Background3.width, Background3.height), Background3);
				nickName = GUI.TextField(new Rect(193,45, 153, 25), nickName);
				email = GUI.TextField(new Rect(193,80, 153, 25), email);
				
				// Saves the entered name and email, sends the score if it has not been sent yet,
				// and switches to popup1.
				if(GUI.Button (new Rect (200,107, 78, 45), string.Empty, "TextBorderWhite")){
					PlayerPrefs.SetString("eMail", email);
					PlayerPrefs.SetString("PlayerName", nickName);
					if(sentData==false){
						waterSendDone = false;
						sentData = true;
						SendData();
					}
					popup2 = false;
					popup1 = true;
				}
				// Same as the button beside it, except that nothing is saved to PlayerPrefs.
				if(GUI.Button (new Rect (272,107, 78, 45), string.Empty, "TextBorderWhite")){
					if(sentData==false){
						waterSendDone = false;
						sentData = true;
						SendData();
					}
					popup2 = false;
					popup1 = true;
				}
				
				GUILayout.EndVertical();
				
				GUILayout.EndHorizontal();
				
				GUILayout.EndVertical();	
				GUILayout.EndArea();
				
				}
		}
		
	}

	/// <summary>
	/// Splits totalWaterFix into counts of 250, 50, 10, 2 and 0.4 L units by repeated divide, floor
	/// and rescale. Example with 412.445: 1 brick, 3 barrels, 1 carnister, 1 bottle and 1 glass,
	/// with about 0.045 left over. The bricks count is not drawn by OnGUI.
	/// </summary>
	public void UpdateWater(){
		totalWater = totalWaterFix;
		totalWater/=250;
		numberOfBricks = (int)Mathf.Floor(totalWater);
		totalWater-=Mathf.Floor(totalWater);
		totalWater*=250;
		totalWater/=50;
		numberOfBarrels = (int)Mathf.Floor(totalWater);
		totalWater-=Mathf.Floor(totalWater);
		totalWater*=50;
		totalWater/=10;
		numberOfCarnisters = (int)Mathf.Floor(totalWater);
		totalWater-=Mathf.Floor(totalWater);
		totalWater*=10;
		totalWater/=2;
		numberOfBottles = (int)Mathf.Floor(totalWater);
		totalWater-=Mathf.Floor(totalWater);
		totalWater*=2;
		totalWater/=0.4f;
		numberOfGlasses = (int)Mathf.Floor(totalWater);
		totalWater-=Mathf.Floor(totalWater);
		totalWater*=0.4f;
		// When a smaller unit count comes out 0, one larger unit is broken into five smaller ones
		// (5x10 = 50, 5x2 = 10, 5x0.4 = 2), so a row is not empty while a larger one exists. The
		// checks run in this order, so a borrow can cascade down the rows.
		if(numberOfCarnisters==0){
			if(numberOfBarrels!=0){
				numberOfBarrels--;
				numberOfCarnisters=5;
			}
		}
		if(numberOfBottles==0){
			if(numberOfCarnisters!=0){
				numberOfCarnisters--;
				numberOfBottles=5;
			}
		}
		if(numberOfGlasses==0){
			if(numberOfBottles!=0){
				numberOfBottles--;
				numberOfGlasses=5;
			}
		}
	}

	/// <summary>
	/// Moves water from myWater into totalWaterFix in 0.1 L steps and refreshes the icon counts
	/// after each step. Starting from 1 L, it runs about ten steps.
	/// </summary>
	public IEnumerator AddWater(){
		float myWaterV=myWater;
		while(myWaterV >= 0.1f){	
			int waterTouchCount = Input.touchCount;
			myWater = myWaterV;
			totalWaterFix+=0.1f;
			UpdateWater();
			// While a finger is down, each step waits only 0.01 s. After release the delay resets
			// to 0.1 s and then shrinks by 1% per step above 2 L and grows by 10% per step below 1
			// L.
			if(waterTouchCount>=1){
				countSpeed = 0.01f;
			}else{
				if(countSpeed == 0.01f) countSpeed = 0.1f;
				if(myWater > 2) countSpeed *= 0.99f;
				if(myWater < 1) countSpeed *= 1.1f;	
			}
			yield return new WaitForSeconds(countSpeed);
			myWaterV-=0.1f;
		}
		
		// Sets myWater to exactly 0 and raises the flags that Update reads; the 3-second
		// waitingTime delays popup1.
		myWater = 0;
		finished = true;
		finishedOnce = true;
		waitingTime = 3;
	}

	/// <summary>
	/// Starts the coroutine on the object named ScoreSender, so it runs on that object; nothing
	/// happens when the object or its component is missing.
	/// </summary>
	public void SendData(){
		ScoreSender = GameObject.Find("ScoreSender");
		if(ScoreSender){
			ScoreSenderScript = (Script_ScoreSender)ScoreSender.GetComponent("Script_ScoreSender");
			if(ScoreSenderScript){
				ScoreSenderScript.StartCoroutine(ScoreSenderScript.SendData());
			}
		}
	}
	
	/// <summary>
	/// Posts the stored country and expects a '#'-separated reply with at least six fields. Field 1
	/// is compared with the stored SponsorID and field 5 with SponsorIDKey, and either difference
	/// sets newSponsor; nothing is saved here.
	/// </summary>
	public IEnumerator UpdateSponsor(){
		//request for sponsor holder
		WWWForm formNameRequest = new WWWForm();
		formNameRequest.AddField("country", PlayerPrefs.GetString("YourCountry"));
		
		WWW nameRequest = new WWW("http://game-server.example/myworld/sponsor_int.php", formNameRequest);
		
		yield return nameRequest;
		
		// A failed request or a short reply leaves newSponsor unchanged.
		if(string.IsNullOrEmpty(nameRequest.error) && nameRequest.text.Split("#"[0]).Length >= 6) {	
			string nameRequestString = nameRequest.text;
			
			print(nameRequestString);
			
			//split into standard array
			string[] nameRequestArray = nameRequestString.Split("#"[0]);
			
			//get data about sponsored kid
			string nameString = nameRequestArray[0];
			
			string sponsorID = nameRequestArray[1];
			
			string sponsorIDKey = nameRequestArray[5];
			
			print(nameString);
			
			if(sponsorIDKey!=PlayerPrefs.GetString("SponsorIDKey") || sponsorID!=PlayerPrefs.GetString("SponsorID")){
				newSponsor=true;
			}
		}
	}
	
	/// <summary>
	/// Posts language, country and sponsor ID, and on success stores each received text in
	/// PlayerPrefs plus the whole reply under fullLocalisation.
	/// </summary>
	public IEnumerator fullLocalisation(){
		print("StoryTeller2 -- fullLocalisation()");
		
		WWWForm formLocalisation = new WWWForm();
		formLocalisation.AddField("language", ""+PlayerPrefs.GetString("YourLanguageKey"));
		formLocalisation.AddField("country", ""+PlayerPrefs.GetString("YourCountry"));
		formLocalisation.AddField("sponsorID", ""+PlayerPrefs.GetString("SponsorID"));
		
		WWW localisation = new WWW("http://game-server.example/myworld/localized_text.php", formLocalisation);
		
		yield return localisation;
		
		if(string.IsNullOrEmpty(localisation.error)) {	
			string localisationString = localisation.text;
			string[] localisationArray = localisationString.Split("#"[0]);
			// Every element except the first and the last loses its final character, so a piece
			// "Coupon!" becomes "Coupon" before it is compared.
			for(int i=0;i<localisationArray.Length;i++){
				if(i<localisationArray.Length-1){
					if(i!=0)
						localisationArray[i] = localisationArray[i].Substring(0, localisationArray[i].Length-1);
				}
			}

			// From index 1 on, elements are read as key and value pairs. Known keys are stored
			// under fixed PlayerPrefs names, and any other key is stored under its own name when a
			// value follows it.
			for(int j=1;j<localisationArray.Length;j=j+2){		
				string localisationSet = localisationArray[j];
				//coupon
				if(localisationSet == "Coupon"){
					PlayerPrefs.SetString("CoupText",localisationArray[j+1]);
				}
				//highscores
				else	
				if(localisationSet == "Highscores"){
					PlayerPrefs.SetString("GewinnText",localisationArray[j+1]);
				}
				//intro sponsor
				else	
				if(localisationSet == "IntroSponsor"){
					PlayerPrefs.SetString("IntroTextSponsor",localisationArray[j+1]);
				}
				//intro organisation
				else	
				if(localisationSet == "IntroWV"){
					PlayerPrefs.SetString("IntroTextWV",localisationArray[j+1]);
				}
				//infos about sponsoring
				else	
				if(localisationSet == "Sponsoring"){
					PlayerPrefs.SetString("SponsorText1",localisationArray[j+1]);
				}
				//news from wells
				else		
				if(localisationSet == "Wells"){
					PlayerPrefs.SetString("BrunnenNews",localisationArray[j+1]);
				}
				//filter for fullinfos about the organisation
				else		
				if(localisationSet == "Melrabex"){
					PlayerPrefs.SetString("MelraBexDescription",localisationArray[j+1]);
				}	
				//filter for URL to fullinfos about the organisation
				else		
				if(localisationSet == "MelrabexLink"){
					PlayerPrefs.SetString("MelraBexLink",localisationArray[j+1]);
				}
				//link to youtube movie
				else
				if(localisationSet == "Youtube"){
					PlayerPrefs.SetString("YTLINK",localisationArray[j+1]);
				}
				//getMyWorld Text
				else
				if(localisationSet == "MyWorldText"){
					PlayerPrefs.SetString("MyWorldText",localisationArray[j+1]);
				}
				else
				if(localisationArray.Length>j+1){
					PlayerPrefs.SetString(localisationArray[j],localisationArray[j+1]);
				}
			}
			PlayerPrefs.SetString("fullLocalisation", localisation.text);
		}
	}

}
