/*
 * Once something tagged Spieler enters its trigger, the figure slides sideways by sideStep every
 * frame from then on.
 */
using UnityEngine;

[System.Serializable]
public class Script_Enemy_Entgegenkommend_Figur : MonoBehaviour {	
	private bool Hit;
	public float sideStep = 0.02f;

	// Update is called once per frame
	public virtual void  Update () {
		if (Hit)
			transform.Translate(sideStep, 0, 0);	
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "Spieler")
			Hit = true;

	}
}
