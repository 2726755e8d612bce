/*
 * Draws a screen overlay on each GUI pass: a full-screen vignette texture, a shower texture pinned
 * to the top-right corner, and a litre readout computed from a Script_Water. Start looks up that
 * script on Kessel and picks a character index from PlayerPrefs. OnGUI then reads waterAmount and
 * WaterBucketLevel from it every frame, so KesselScript must be set whenever drawshower is on.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Script_Vignette : MonoBehaviour
{
	
	public GUISkin WDWGuiStyle;
	
	public bool drawvignette = true;
	public Texture2D vignette;
	
	public bool drawshower = true;
	public bool drawSpeedControl = true;
	
	public Texture2D shower;
	

	
	
	public GameObject Kessel;
	public Script_Water KesselScript;
    public int Character;
	private String WaterScore;
	private float WaterScoreUnfixed;
	
	public virtual void Start ()
	{
		if(Kessel) KesselScript = ((Script_Water)(Kessel.gameObject.GetComponent("Script_Water")));
		// Only stored values 0 and 1 change Character; any other value keeps the inspector
		// setting.
		if(PlayerPrefs.GetInt("selectedChara") == 0) Character = 0;
		if(PlayerPrefs.GetInt("selectedChara") == 1) Character = 1;
	}
	
	
	public virtual void  OnGUI (){
		
		GUI.skin = WDWGuiStyle;
		
	if(drawvignette) GUI.DrawTexture( new Rect(0,0, Screen.width, Screen.height), vignette );
	
			
	if(drawshower) {
	
		GUI.DrawTexture( new Rect(Screen.width-shower.width, 0, shower.width, shower.height), shower );
		
		//backrounds
		
		if(Character == 0){
			// The factor 0.88 + level * 0.06 is the same bucket scale Script_Water.Start applies.
			// For example, level 2 gives 1.0, so a waterAmount of 0.5 reads 0.5 * 16 * 1.0 = 8.0
			// L.
			WaterScoreUnfixed = KesselScript.waterAmount * ( 16 * (0.88f + KesselScript.WaterBucketLevel * 0.06f) );
			WaterScore = WaterScoreUnfixed.ToString("0.0");
		}
		
		if(Character == 1){
			WaterScoreUnfixed = KesselScript.waterAmount * ( 12 * (0.88f + KesselScript.WaterBucketLevel * 0.06f) );
			WaterScore = WaterScoreUnfixed.ToString("0.0");
		}
		
		// These ScoreBack copies sit one or two pixels around the final position and form an
		// outline behind the ScoreFront label, which is drawn last so it lands on top.
		GUI.Label( new Rect(Screen.width-130-1, 1, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130-1, 0, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130-1, -1, 120, 50), WaterScore + " L", "ScoreBack" );
		
		GUI.Label( new Rect(Screen.width-130, -1, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130, 1, 120, 50), WaterScore + " L", "ScoreBack" );
		
		GUI.Label( new Rect(Screen.width-130+1, 1, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130+1, 0, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130+1, -1, 120, 50), WaterScore + " L", "ScoreBack" );
		
		GUI.Label( new Rect(Screen.width-130+2, 0, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130-2, 0, 120, 50), WaterScore + " L", "ScoreBack" );
		
		GUI.Label( new Rect(Screen.width-130, 2, 120, 50), WaterScore + " L", "ScoreBack" );
		GUI.Label( new Rect(Screen.width-130, -2, 120, 50), WaterScore + " L", "ScoreBack" );
		
		//front
		
		GUI.Label( new Rect(Screen.width-130, 0, 120, 50), WaterScore + " L", "ScoreFront" );
	}
	

		
}
		
	
}
