/*
 * Steers a character sideways by device tilt and makes it blink while hurt. In this version the
 * smoothed tilt drives position and the "HinHer" frame directly.
 */
using UnityEngine;

[System.Serializable]
public class Script_Mainchar_old : MonoBehaviour
{
	
	private float hurttime;
	private float blinktime;
	private float blinkrepeattime = 0.4f;
	private float blinkOffFactor = 0.4f;
	private float pos;
	float LerpedInput;
	
	private AnimationState[] anis;
	private MeshRenderer[] meshRenderers;
	
	private Script_Water waterScript;

	
	
	public void  Start (){

		waterScript = (Script_Water)transform.GetComponentInChildren (typeof(Script_Water));
		
		anis = new AnimationState[3];
		anis[0] = animation["HinHer"];
		anis[1] = animation["Hit"];
		anis[2] = animation["Idle"];
		
		anis[0].weight = 1;
		anis[0].enabled = true;
		anis[0].speed = 0;
		
		meshRenderers = gameObject.GetComponentsInChildren<MeshRenderer> ();
	}
	
	
	
	
	public void  FixedUpdate (){
		blinktime = Mathf.Repeat (blinktime + Time.deltaTime, blinkrepeattime);
		hurttime = Mathf.Max (hurttime - Time.deltaTime, 0);
		
		
		if(hurttime > 0){
			//hurtAnimation
			if(hurttime <= 1.5) animation.CrossFade ("HinHer", 0.5f);
			
			//Blinking with meshRenderers
			if(blinktime < (blinkrepeattime * blinkOffFactor)){
				for (int i=0;i<meshRenderers.Length;i++){
					meshRenderers[i].enabled = false;
				}
			}else{
				for (int i=0;i<meshRenderers.Length;i++){
					meshRenderers[i].enabled = true;
				}
			}
		}else{
			
			//setMeshRenderers to true, obviously
			for (int i=0;i<meshRenderers.Length;i++){
				meshRenderers[i].enabled = true;
			}
		}
		

		// No start damping or orientation check here; tilt feeds straight in.
		LerpedInput = Mathf.Lerp (LerpedInput, Input.acceleration.y, 0.2f);
		
		// Speed is fixed at 4: LerpedInput 0.5 at deltaTime 0.02 moves pos 0.04 per step, clamped
		// to [-1, 1].
		pos = Mathf.Max(Mathf.Min(pos + LerpedInput*Time.deltaTime * 4, 1), -1); 
		float sideOffset = pos * 2;
		Vector3 tempVec = transform.parent.localPosition;
		tempVec.x = sideOffset;
		transform.parent.localPosition = tempVec;
		
		// LerpedInput 0.2 gives frame 0.8; the clamp keeps it within 0.01 to 0.99.
		anis[0].normalizedTime = Mathf.Max(Mathf.Min(LerpedInput *1.5f, 0.49f), -0.49f) + 0.5f;
	}
	
	
	
	
	public void  OnTriggerEnter ( Collider other  ){
		crash(other);
	}
	
	
	public void  crash ( Collider other  ){
		
		//Hit Enemy
		if(other.gameObject.tag == "Enemy"){
			// Every enemy counts while not hurt, giving 1.99 s of blinking.
			if(hurttime <= 0){
				hurttime += 2.0f - 0.01f;
				blinktime = 0;
				
				anis[1].normalizedTime = 0;
				animation.CrossFade ("Hit");
				
				waterScript.StartCoroutine (waterScript.loseWater(0.1f));
			}
		}
		
		//Collect water
		if(other.gameObject.tag == "Water"){
			waterScript.getWater(0.1f);
			// Removes the parent object of the touched collider, not only the collider's own
			// object.
			Destroy(other.transform.parent.gameObject);

		}
		
	}
	
	
	
	
	
	public void  Main (){}
}
