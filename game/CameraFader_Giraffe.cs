/*
 * Fades out two graphics once the player comes close in front of this object. Update measures the
 * player's squared distance and local position and latches the fading flag. LateUpdate then lowers
 * the alpha of both materials every frame while the flag holds, and nothing in this class clears
 * it.
 */
using UnityEngine;

[System.Serializable]
public class CameraFader_Giraffe : MonoBehaviour {

	public GameObject Grafik1;
	public GameObject Grafik2;

	public GameObject Player;
	public float theDistance;
	private bool fading;
	public Vector3 VectorVector;
	
	// Use this for initialization
	public virtual void  Start () {
		// Both character choices, 0 and 1, look up the same scene object. Any other stored value
		// leaves Player as it was assigned in the Inspector.
		if( PlayerPrefs.GetInt("selectedChara") == 0 )		
			Player = GameObject.Find("FrauHight");	
		if( PlayerPrefs.GetInt("selectedChara") == 1 )		
			Player = GameObject.Find("FrauHight");

	}
	
	// Update is called once per frame
	public virtual void  Update () {

		theDistance = (transform.position - Player.transform.position).sqrMagnitude;
		VectorVector = transform.InverseTransformPoint(Player.transform.position);
		// A squared distance under 60 means within about 7.7 units, and a local z of 0 or more
		// puts the player on this object's forward side.
		if (theDistance < 60 && VectorVector.z >= 0 && !fading)
			fading = true;
	}
	
	public virtual void  LateUpdate (){
		if (fading){
			// Alpha falls by 0.5 per second, so a fully opaque material reaches 0 in about 2
			// seconds.
			float tempAlpha = Grafik1.GetComponent<Renderer>().material.color.a - Time.deltaTime*0.5f;
			
			Color tempColor = Grafik1.GetComponent<Renderer>().material.color;
			tempColor.a = tempAlpha;
			Grafik1.GetComponent<Renderer>().material.color = tempColor;
			
			tempAlpha = Grafik2.GetComponent<Renderer>().material.color.a - Time.deltaTime*0.5f;
			
			tempColor = Grafik2.GetComponent<Renderer>().material.color;
			tempColor.a = tempAlpha;
			Grafik2.GetComponent<Renderer>().material.color = tempColor;
		}
	}
}
