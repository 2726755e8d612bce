/*
 * Plays a three-page story slideshow, then loads the gameplay scene for the character saved in
 * PlayerPrefs. Update counts time on the current page and advances stateStepper after showLenght
 * seconds or when a new finger touches. OnGUI reads the same stateStepper and currentLenght to
 * pick the page and the strength of the black fade. When stateStepper reaches 3, the music is
 * stopped once and scene 4 or 5 is loaded once. Start also launches a coroutine that posts the
 * player's name and country and caches the reply.
 */
using UnityEngine;
using System.Collections;

public class Script_Storyteller : MonoBehaviour {
	
	public GUISkin gameSkin;
	
	GameObject persistentObject;
	Script_PersistentFacts persistentScript;
	
	// current state
	int stateStepper;
	
	int selectedLevel;
	int selectedChara;
	
	public Texture2D Story1;
	public Texture2D Story2F;
	public Texture2D Story2K;
	public Texture2D Story3;
	
	public Texture2D blacklay;
	public Texture2D overlay;
	
	float showLenght = 5f; // in seconds
	float currentLenght=0;
	
	int oldTouchCount;
	
	bool loadingLevel = false;
	bool killingMusic = false;
	
	public GameObject MusicPlayer;
	public Script_MusicPlayer MusicPlayerScript;
	public float ratioHeight;
	public float ratioWidth;
	public bool biggerRatioTop;
	
	// Use this for initialization
	public virtual void Start () {
		StartCoroutine(UpdatePlayerList());
		MusicPlayer = GameObject.Find("MusicPlayer");
		if (MusicPlayer) MusicPlayerScript = (Script_MusicPlayer)MusicPlayer.GetComponent("Script_MusicPlayer");
		ratioWidth = Screen.width / 480f;
		ratioHeight = Screen.height / 320f;
		// True when the screen is relatively wider than the 480x320 reference, and OnGUI then
		// scales pages by the width ratio. Either way the larger ratio is used: for example,
		// 960x480 gives ratios of 2 and 1.5, so the pages are scaled by 2.
		if (!(ratioHeight >= ratioWidth)) biggerRatioTop = true; else biggerRatioTop = false;
		// Locks the orientation and keeps the display from dimming while the story plays.
		iPhoneKeyboard.autorotateToPortrait = false;
		iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		iPhoneKeyboard.autorotateToLandscapeRight = false;
		iPhoneKeyboard.autorotateToLandscapeLeft = false;
		iPhoneSettings.screenCanDarken=false;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Recomputed every frame so that a change of resolution is picked up.
		ratioWidth = Screen.width / 480f;
		ratioHeight = Screen.height / 320f;
		if (!(ratioHeight >= ratioWidth)) biggerRatioTop = true; else biggerRatioTop = false;
		
		currentLenght+=Time.deltaTime;
		
		if (stateStepper<3) {
			if (currentLenght >= showLenght) {
				currentLenght=0;
				stateStepper++;
			}
			int newTouchCount = Input.touchCount;
			// Only a rise in finger count counts, so a finger held down does not keep skipping
			// pages. The currentLenght>0 test stops a touch from skipping a second page in the
			// same frame the timer already advanced it.
			if (newTouchCount>oldTouchCount && currentLenght>0) {
				currentLenght=0;
				stateStepper++;
			}
			oldTouchCount=newTouchCount;
		}
		
		// Stays true for every frame until the scene changes, so the flags make KillMusic and
		// LoadLevel run only once.
		if (stateStepper==3) {
			// Character 0 goes to scene 4 and character 1 to scene 5; any other value leaves the
			// screen black.
			if (PlayerPrefs.GetInt("selectedChara")==0) {
				// MusicPlayerScript is only assigned when the MusicPlayer object was found, hence
				// the null check.
				if (MusicPlayer!=null && killingMusic==false) {
					MusicPlayerScript.KillMusic();
					killingMusic=true;
				}
				if (!loadingLevel) {
					Application.LoadLevel(4);
					loadingLevel=true;
				}
			}
			if (PlayerPrefs.GetInt("selectedChara")==1) {
				if (MusicPlayer!=null && killingMusic==false) {
					MusicPlayerScript.KillMusic();
					killingMusic=true;
				}
				if (!loadingLevel) {
					Application.LoadLevel(5);
					loadingLevel=true;
				}
			}
		}

	}
	
	public virtual void OnGUI() {
		GUI.skin = gameSkin;
		
		if (stateStepper==0) {
			// Restores full opacity, since the fade below lowers the GUI.color alpha and that
			// value carries over to the next draws.
			float intensity = 1f;
			Color tempColor=GUI.color;
			tempColor.a=intensity;
			GUI.color = tempColor;
			// Centers the page, using the same ratio for width and height so its aspect is kept.
			if (biggerRatioTop) GUI.DrawTexture(new Rect(Screen.width/2-Story1.width*ratioWidth/2, Screen.height/2-Story1.height*ratioWidth/2, Story1.width*ratioWidth, Story1.height*ratioWidth), Story1);
			else GUI.DrawTexture(new Rect(Screen.width/2-Story1.width*ratioHeight/2, Screen.height/2-Story1.height*ratioHeight/2, Story1.width*ratioHeight, Story1.height*ratioHeight), Story1);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), overlay);
			// Fades in from black during the first second (alpha is 1 minus the elapsed time) and
			// out to black during the last second; for example, at 4.5 s the alpha is 4.5 - 4 =
			// 0.5.
			if (currentLenght<=1) {
				float intensity1 = 1-currentLenght;
				Color tempColor1=GUI.color;
				tempColor1.a=intensity1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			}else if (currentLenght>showLenght-1) {
				float intensity1 = currentLenght-(showLenght-1);
				Color tempColor1=GUI.color;
				tempColor1.a=intensity1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			}
		}
		if (stateStepper==1) {
			float intensity = 1f;
			Color tempColor=GUI.color;
			tempColor.a=intensity;
			GUI.color = tempColor;
			// The second page depends on the chosen character: 0 shows Story2F and 1 shows
			// Story2K.
			int selectedChara = PlayerPrefs.GetInt("selectedChara");
			if (selectedChara==0) if (biggerRatioTop) GUI.DrawTexture(new Rect(Screen.width/2-Story2F.width*ratioWidth/2, Screen.height/2-Story2F.height*ratioWidth/2, Story2F.width*ratioWidth, Story2F.height*ratioWidth), Story2F); else GUI.DrawTexture(new Rect(Screen.width/2-Story2F.width*ratioHeight/2, Screen.height/2-Story2F.height*ratioHeight/2, Story2F.width*ratioHeight, Story2F.height*ratioHeight), Story2F);
			if (selectedChara==1) if (biggerRatioTop) GUI.DrawTexture(new Rect(Screen.width/2-Story2K.width*ratioWidth/2, Screen.height/2-Story2K.height*ratioWidth/2, Story2K.width*ratioWidth, Story2K.height*ratioWidth), Story2K); else GUI.DrawTexture(new Rect(Screen.width/2-Story2K.width*ratioHeight/2, Screen.height/2-Story2K.height*ratioHeight/2, Story2K.width*ratioHeight, Story2K.height*ratioHeight), Story2K);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), overlay);
			if (currentLenght<=1) {
				float intensity1 = 1-currentLenght;
				Color tempColor1=GUI.color;
				tempColor1.a=intensity1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			}else if (currentLenght>showLenght-1) {
				float intensity1 = currentLenght-(showLenght-1);
				Color tempColor1=GUI.color;
				tempColor1.a=intensity1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			}
		}
		if (stateStepper==2) {
			float intensity = 1f;
			Color tempColor=GUI.color;
			tempColor.a=intensity;
			GUI.color = tempColor;
			if (biggerRatioTop) GUI.DrawTexture(new Rect(Screen.width/2-Story3.width*ratioWidth/2, Screen.height/2-Story3.height*ratioWidth/2, Story3.width*ratioWidth, Story3.height*ratioWidth), Story3);
			else GUI.DrawTexture(new Rect(Screen.width/2-Story3.width*ratioHeight/2, Screen.height/2-Story3.height*ratioHeight/2, Story3.width*ratioHeight, Story3.height*ratioHeight), Story3);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), overlay);
			if (currentLenght<=1) {
				float intensity1 = 1-currentLenght;
				Color tempColor1=GUI.color;
				tempColor1.a=intensity1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			}else if (currentLenght>showLenght-1) {
				float intensity1 = currentLenght-(showLenght-1);
				Color tempColor1=GUI.color;
				tempColor1.a=intensity1;
				GUI.color = tempColor1;
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			}
		}
		// Covers the screen with black while the next scene loads.
		if (stateStepper==3) {
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blacklay);
			
		}
	}
	
	/// <summary>
	/// Posts the saved nickname and country; on success the reply text is stored under PlayerNames,
	/// and on error nothing is saved.
	/// </summary>
	public virtual System.Collections.IEnumerator UpdatePlayerList() {
		WWWForm formPL = new WWWForm();
		formPL.AddField("nickname", string.Empty + PlayerPrefs.GetString("PlayerName"));
		formPL.AddField("country", string.Empty + PlayerPrefs.GetString("YourCountry"));
		
		WWW sendingPL = new WWW("http://www.game-server.example/players/playernames_int.php", formPL);
		// Suspends the coroutine until the request finishes, without blocking the story.
		yield return sendingPL;
		if (string.IsNullOrEmpty(sendingPL.error)) PlayerPrefs.SetString("PlayerNames", sendingPL.text);
		
	}
}
