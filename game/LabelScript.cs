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
	
	private int fadeSpeed = 20;
	
	public bool isActive;

	
	public virtual void  Start (){
		TextData = GameObject.Find ("Singleton_TextData");
		TextDataScript = (Script_Language)TextData.GetComponent("Script_Language");
		
		MasterObject = GameObject.Find ("MasterObject");
		MasterScript = (MainMenuScene)MasterObject.GetComponent("MainMenuScene");

		
		float value = 0;
		Color tempColor = GetComponent<Renderer>().material.color;
		tempColor.a = value;
		GetComponent<Renderer>().material.color = tempColor;
		
		value = 0;
		Color tempColor2 = TextShower.GetComponent<Renderer>().material.color;
		tempColor2.a = value;
		TextShower.GetComponent<Renderer>().material.color = tempColor2;	
		
		value = 0;
		Color tempColor3 = BackSide.GetComponent<Renderer>().material.color;
		tempColor3.a = value;
		BackSide.GetComponent<Renderer>().material.color = tempColor3;
		
		value = 0;
		Color tempColor4 = Cordel.GetComponent<Renderer>().material.color;
		tempColor4.a = value;
		Cordel.GetComponent<Renderer>().material.color = tempColor4;
		Cordel.GetComponent<Renderer>().enabled = false;

	}
	
	
	public virtual IEnumerator  ShowUp (){
		GetText();
		int fadeInCounter = 0;
		while (fadeInCounter <= fadeSpeed){
			float value = 1.0f/fadeSpeed*fadeInCounter; 
			Color tempColor = GetComponent<Renderer>().material.color;
			tempColor.a = value;
			GetComponent<Renderer>().material.color = tempColor;
			
			float value2 = 1.0f/fadeSpeed*fadeInCounter;
			Color tempColor2 = TextShower.GetComponent<Renderer>().material.color;
			tempColor2.a = value2;
			TextShower.GetComponent<Renderer>().material.color = tempColor2;	
			
			float value3 = 1.0f/fadeSpeed*fadeInCounter;
			Color tempColor3 = BackSide.GetComponent<Renderer>().material.color;
			tempColor3.a = value3;
			BackSide.GetComponent<Renderer>().material.color = tempColor3;
			
			float value4 = 1.0f/fadeSpeed*fadeInCounter;
			Color tempColor4 = Cordel.GetComponent<Renderer>().material.color;
			tempColor4.a = value4;
			Cordel.GetComponent<Renderer>().material.color = tempColor4;
			
			yield return new WaitForEndOfFrame();
			fadeInCounter ++;
		}
		Cordel.GetComponent<Renderer>().enabled = true;
		isActive = true;
	}
	
	public virtual IEnumerator  FadeOut (){
		int fadeOutCounter = 0;
		while (fadeOutCounter <= fadeSpeed){
			float value = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter); 
			Color tempColor = GetComponent<Renderer>().material.color;
			tempColor.a = value;
			GetComponent<Renderer>().material.color = tempColor;
			
			float value2 = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			Color tempColor2 = TextShower.GetComponent<Renderer>().material.color;
			tempColor2.a = value2;
			TextShower.GetComponent<Renderer>().material.color = tempColor2;	
			
			float value3 = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			Color tempColor3 = BackSide.GetComponent<Renderer>().material.color;
			tempColor3.a = value3;
			BackSide.GetComponent<Renderer>().material.color = tempColor3;
			
			float value4 = 1.0f/fadeSpeed*(fadeSpeed - fadeOutCounter);
			Color tempColor4 = Cordel.GetComponent<Renderer>().material.color;
			tempColor4.a = value4;
			Cordel.GetComponent<Renderer>().material.color = tempColor4;
			
			yield return new WaitForEndOfFrame();
			fadeOutCounter ++;
		}
		Cordel.GetComponent<Renderer>().enabled = false;
		isActive = false;
	}
	
	public virtual void  GetText (){
		TextMesh mesh = (TextMesh)TextShower.GetComponent(typeof(TextMesh));
		
		mesh.text = TextDataScript.prTextAssets[activationNumber];
	}

	public virtual void  SendActivation (int number){
		
		MasterScript.DisplaySubmenu("bla");
	}
}
