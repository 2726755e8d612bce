/*
 * Steers a character sideways by device tilt, makes it blink while hurt, and handles what it
 * touches. Each FixedUpdate smooths the accelerometer's y axis into LerpedInput and scales it down
 * during the first startDontMoveTime seconds, which Update counts. It then adds it into
 * SlidingInput, bounded by maximumOffset, and integrates that into pos, which sets the parent's
 * local x. SlidingInput also scrubs the paused "HinHer" animation. OnTriggerEnter passes contacts
 * to crash, which sets hurttime and changes water through the child Script_Water. Start must run
 * first to fill anis, meshRenderers and waterScript.
 */
using UnityEngine;

[System.Serializable]
public class Script_Mainchar : MonoBehaviour
{
	
	private float hurttime;
	private float blinktime;
	/// <summary>
	/// One blink cycle lasts 0.4 s; with blinkOffFactor 0.4 the meshes are hidden for the first
	/// 0.16 s of each cycle.
	/// </summary>
	private float blinkrepeattime = 0.4f;
	private float blinkOffFactor = 0.4f;
	private float pos;
	public float LerpedInput;
	private float SlidingInput;
	
	private AnimationState[] anis;
	private MeshRenderer[] meshRenderers;
	
	private Script_Water waterScript;
	
	public float maximumOffset = 0.6f;
	public float sideStepSpeed = 4;
	public float figureBendSpeed = 40;
	
	public Texture2D brown;
	
	
	public Vector2 deadPosition;
	public Texture2D BalanceBar;
	public Texture2D BalanceBall;
	public int BarHeight;
	
	public float mouseDeltaAdder;
	private float startCounter = 0;
	private float startDontMoveTime = 4;
	
	
	
	public void  Start (){

		waterScript = (Script_Water)transform.GetComponentInChildren (typeof(Script_Water));

		BarHeight = 30;
		
		anis = new AnimationState[3];
		anis[0] = animation["HinHer"];
		anis[1] = animation["Hit"];
		anis[2] = animation["Idle"];
		
		anis[0].weight = 1;
		anis[0].enabled = true;
		// Speed 0 keeps "HinHer" from playing by itself, so that FixedUpdate can set its frame
		// directly through normalizedTime.
		anis[0].speed = 0;
		
		meshRenderers = gameObject.GetComponentsInChildren<MeshRenderer> ();
		
	
		deadPosition = Input.mousePosition;
		
	}
	
	void Update(){
		// Counts up to startDontMoveTime and then stops, ending the input damping in FixedUpdate.
		if(startCounter < startDontMoveTime) startCounter+= Time.deltaTime;
	}
	
	
	public void  FixedUpdate (){
		// Wraps blinktime into [0, 0.4), which drives the on/off phase below.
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
		
		//einmalDrehen
		if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft && Screen.orientation != ScreenOrientation.LandscapeLeft){
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
		else if(Input.deviceOrientation == DeviceOrientation.LandscapeRight && Screen.orientation != ScreenOrientation.LandscapeRight){
			Screen.orientation = ScreenOrientation.LandscapeRight;
		}
		
		
		//direction correction
		if(Screen.orientation == ScreenOrientation.LandscapeLeft) LerpedInput = Mathf.Lerp (LerpedInput, -Input.acceleration.y, 0.2f);
		else 	LerpedInput = Mathf.Lerp (LerpedInput, Input.acceleration.y, 0.2f);
		
		// Scales input by elapsed time over 4 s, so at startCounter 1 it is quartered; LerpedInput
		// feeds the next Lerp, so the damping compounds.
		if(startCounter < startDontMoveTime) LerpedInput = LerpedInput / startDontMoveTime * startCounter;
		
		// The step is applied only if the result stays within ±maximumOffset, so SlidingInput 0.59
		// plus 0.02 is skipped rather than clamped to 0.6.
		if(SlidingInput + LerpedInput / 50 <= maximumOffset && SlidingInput + LerpedInput / 50 >= -maximumOffset) SlidingInput += LerpedInput / 50;
		
		// pos stays in [-1, 1], so the parent's x lies in [-2, 2]; SlidingInput 0.6 at deltaTime
		// 0.02 moves pos 0.048 per step.
		pos = Mathf.Max(Mathf.Min(pos + SlidingInput * Time.deltaTime * sideStepSpeed, 1), -1); 
		float sideOffset = pos * 2;
		Vector3 tempVec = transform.parent.localPosition;
		tempVec.x = sideOffset;
		transform.parent.localPosition = tempVec;
		
		// SlidingInput 0.2 gives 0.3 + 0.5 = 0.8; the clamp keeps the frame within 0.01 to 0.99.
		anis[0].normalizedTime = Mathf.Max(Mathf.Min(SlidingInput *1.5f, 0.49f), -0.49f) + 0.5f;
	}
	
	
	
	
	public void  OnTriggerEnter ( Collider other  ){
		crash(other);
	}
	
	
	public void  crash ( Collider other  ){
		
		//Hit Enemy
		if(other.gameObject.tag == "Enemy"){
			if(hurttime <= 0 && other.gameObject.name != "Entgegenkommend_Figur"){
				// 1.99 s of hurt time; the crossfade back to "HinHer" starts once it falls to 1.5.
				hurttime += 2.0f - 0.01f;
				blinktime = 0;
				
				anis[1].normalizedTime = 0;
				animation.Blend ("Hit");
				
				waterScript.StartCoroutine (waterScript.loseWater(0.1f));
			}
		}
		
		//Collect water
		if(other.gameObject.tag == "Water"){
			waterScript.getWater(0.1f);
			Destroy(other.transform.parent.gameObject);

		}

		//EntgegenKommendeFigur
		if(other.gameObject.tag == "Enemy"){
			// The first enemy block skips this name, so hurttime here is still its value from
			// before the contact.
			if(hurttime <= 0){
				if(other.gameObject.name == "Entgegenkommend_Figur"){
					Script_Enemy_Entgegenkommend_Figur figurScript;
					figurScript = (Script_Enemy_Entgegenkommend_Figur) other.gameObject.GetComponent("Script_Enemy_Entgegenkommend_Figur");
					Vector3 relativePoint = transform.InverseTransformPoint(other.gameObject.transform.position);
					// Pushes both apart: a figure at or right of the character's local origin gets
					// sideStep -0.02, and the character slides -0.08, which is not bounded by
					// maximumOffset.
					if (relativePoint.x >= 0){
						figurScript.sideStep = -0.02f;
						SlidingInput -= 0.08f;
					}
					if (relativePoint.x < 0) {
						figurScript.sideStep = 0.02f;
						SlidingInput += 0.08f;
					}
				}
			}
		}
		
	}
	
	
	
	
	public void  OnGUI (){
	}
	
	
	
	public void  Main (){}
}
