/*
 * Makes a graphic face the main camera and fade in once the player is near. Start hides it with
 * zero alpha and a disabled renderer. Update turns it toward the camera and latches fading when
 * the player comes close. From then on, each frame shows the renderer and raises its alpha.
 */
using UnityEngine;

[System.Serializable]
public class CameraScript_Entgegenkommend : MonoBehaviour {

	public GameObject mainCamera;
	public GameObject Grafik1;
	public GameObject Player;
	public float theDistance;
	private bool fading;
	public Vector3 VectorVector;
	
	// Use this for initialization
	public virtual void  Start () {
		mainCamera = GameObject.Find("Main Camera");
		if( PlayerPrefs.GetInt("selectedChara") == 0 )		
			Player = GameObject.Find("FrauHight");	
		if( PlayerPrefs.GetInt("selectedChara") == 1 )		
			Player = GameObject.Find("FrauHight");	
		
		Color tempColor = Grafik1.GetComponent<Renderer>().material.color;
		tempColor.a = 0;
		Grafik1.GetComponent<Renderer>().material.color = tempColor;
		Grafik1.GetComponent<Renderer>().enabled = false;
	}
	
	// Update is called once per frame
	public virtual void  Update () {
	
		transform.LookAt(mainCamera.transform);
		theDistance = (transform.position - Player.transform.position).sqrMagnitude;
		VectorVector = transform.InverseTransformPoint(Player.transform.position);
		// A squared distance under 100 means within 10 units. Alpha is reset to 0 once, so the
		// fade starts from transparent.
		if (theDistance < 100 && !fading){
			Color tempColor = Grafik1.GetComponent<Renderer>().material.color;
			tempColor.a = 0;
			Grafik1.GetComponent<Renderer>().material.color = tempColor;
			
			
			fading = true;
		}
		if (fading){
			
			Grafik1.GetComponent<Renderer>().enabled = true;
			// Alpha rises by 0.6 per second, which takes it from 0 to 1 in about 1.7 seconds.
			float tempAlpha = Grafik1.GetComponent<Renderer>().material.color.a + Time.deltaTime*0.6f;
			
			Color tempColor = Grafik1.GetComponent<Renderer>().material.color;
			tempColor.a = tempAlpha;
			Grafik1.GetComponent<Renderer>().material.color = tempColor;
		
		}
	}
}
