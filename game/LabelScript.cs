/*
 * Drives a menu label that fades its own renderer and three child graphics in and out together.
 * Start looks up the text singleton and the menu scene, then makes all four invisible and hides
 * the cord outright. ShowUp loads the label text and fades in over a fixed number of frames, and
 * FadeOut reverses it. isActive changes only when a fade finishes, and the cord renderer is shown
 * only after a full fade-in.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LabelScript : MonoBehaviour {
	public GameObject TextShower;
	public GameObject BackSide;
	public GameObject Cordel;

	public GameObject TextData;
	public Script_Language TextDataScript;

	public GameObject MasterObject;
	public MainMenuScene MasterScript;

	
	public int activationNumber;
	
	/// <summary>
	/// Number of steps in each fade. A fade runs fadeSpeed + 1 frames, which is 21 with the
	/// default.
	/// </summary>
	private int fadeSpeed = 20;
	
	public bool isActive;

	
	public virtual void  Start (){
		TextData = GameObject.Find ("Singleton_TextData");
		// Start must run before ShowUp or GetText, because GetText reads TextDataScript.
		TextDataScript = (Script_Language)TextData.GetComponent("Script_Language");
		
		MasterObject = GameObject.Find ("MasterObject");
		MasterScript = (MainMenuScene)MasterObject.GetComponent("MainMenuScene");

		
		Color tempColor = GetComponent<Renderer>().material.color;
		tempColor.a = 0;
		GetComponent<Renderer>().material.color = tempColor;
		
		Color tempColor2 = TextShower.GetComponent<Renderer>().material.color;
		tempColor2.a = 0;
		TextShower.GetComponent<Renderer>().material.color = tempColor2;	
		
		Color tempColor3 = BackSide.GetComponent<Renderer>().material.color;
		tempColor3.a = 0;
		BackSide.GetComponent<Renderer>().material.color = tempColor3;
		
		Color tempColor4 = Cordel.GetComponent<Renderer>().material.color;
		tempColor4.a = 0;
		Cordel.GetComponent<Renderer>().material.color = tempColor4;
		Cordel.GetComponent<Renderer>().enabled = false;

	}
	
	
	public virtual IEnumerator  ShowUp (){
		GetText();
		int fadeInCounter = 0;
		// The counter runs from 0 to 20, giving alpha 0, 0.05, ... 1.0, with one step at each end
		// of frame.
		while (fadeInCounter <= fadeSpeed){
			Color tempColor = GetComponent<Renderer>().material.color;
			tempColor.a = 1.0f/fadeSpeed*fadeInCounter;
			GetComponent<Renderer>().material.color = tempColor;
			
			Color tempColor2 = TextShower.GetComponent<Renderer>().material.color;
			tempColor2.a = 1.0f/fadeSpeed*fadeInCounter;
			TextShower.GetComponent<Renderer>().material.color = tempColor2;	
			
			Color tempColor3 = BackSide.GetComponent<Renderer>().material.color;
			tempColor3.a = 1.0f/fadeSpeed*fadeInCounter;
			BackSide.GetComponent<Renderer>().material.color = tempColor3;
			
			Color tempColor4 = Cordel.GetComponent<Renderer>().material.color;
			tempColor4.a = 1.0f/fadeSpeed*fadeInCounter;
			Cordel.GetComponent<Renderer>().material.color = tempColor4;
			
			yield return new WaitForEndOfFrame();
			fadeInCounter ++;
		}
		// The cord is enabled only after every part has reached full alpha.
		Cordel.GetComponent<Renderer>().enabled = true;
		isActive = true;
	}
	
	public virtual IEnumerator  FadeOut (){
		int fadeOutCounter = 0;
		while (fadeOutCounter <= fadeSpeed){
			Color tempColor = GetComponent<Renderer>().material.color;
			// fadeSpeed - counter runs the same steps backwards, from 1.0 down to 0.
			tempColor.a = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			GetComponent<Renderer>().material.color = tempColor;
			
			Color tempColor2 = TextShower.GetComponent<Renderer>().material.color;
			tempColor2.a = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			TextShower.GetComponent<Renderer>().material.color = tempColor2;	
			
			Color tempColor3 = BackSide.GetComponent<Renderer>().material.color;
			tempColor3.a = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			BackSide.GetComponent<Renderer>().material.color = tempColor3;
			
			Color tempColor4 = Cordel.GetComponent<Renderer>().material.color;
			tempColor4.a = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			Cordel.GetComponent<Renderer>().material.color = tempColor4;
			
			yield return new WaitForEndOfFrame();
			fadeOutCounter ++;
		}
		Cordel.GetComponent<Renderer>().enabled = false;
		isActive = false;
	}
	
	public virtual void  GetText (){
		TextMesh mesh = (TextMesh)TextShower.GetComponent(typeof(TextMesh));
		
		// activationNumber indexes the loaded text list and must be within its bounds.
		mesh.text = TextDataScript.prTextAssets[activationNumber];
	}

	public virtual void  SendActivation (int number){
		
		// Hands off to the menu scene's DisplaySubmenu with a fixed argument; number is not read
		// here.
		MasterScript.DisplaySubmenu("bla");
	}
}
