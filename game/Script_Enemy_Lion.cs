/*
 * Handles a lion sprite that starts its walk cycle after a short random delay once a
 * Trigger-tagged collider enters. launch sets frame 3 and the launched flag. Update then counts
 * time, moves stepWalking from 0 to 1 when the delay passes, and calls Animating each frame.
 */
using UnityEngine;

[System.Serializable]
public class Script_Enemy_Lion : MonoBehaviour {
	private bool launched;
	private bool spawned;
	private float spawntime = 4;
	private float resttime = 2;
	private float timecounter;
	private float waittime = 12;
	
	private int stepWalking;
	
	private Vector3 pos;
	private Vector3 dpos;
	
	private float dt;
	private float maxdt;
	

	
	
	private float animationTime;
	private float animationSpeed = 8;
	private int animationStatus;
	private Script_SpriteHandlerH spriteHandler;
	
	public GameObject Kaktus;
	public GameObject Wasserflasche;
	
	// Use this for initialization
	public virtual void  Start () {
		spriteHandler = (Script_SpriteHandlerH)transform.GetComponent(typeof(Script_SpriteHandlerH));
		// The delay is between 0 and 2 seconds.
		spawntime = Random.value*2;
		resttime = 2;

	}
	
	// Update is called once per frame
	public virtual void  Update () {
		if (launched){
			timecounter += Time.deltaTime;
			if (stepWalking == 0 && timecounter >= spawntime)
				stepWalking = 1;
			Animating();
			
			if (stepWalking == 1){
				
			}
			
			if (stepWalking == 2 && timecounter != 0){
				
			}
			
			if (stepWalking == 3){
				
			}
		}
	}
	
	public virtual void  launch (){
		if (!launched){
			launched = true;
			// Frame 3 shows only until the next Update, when Animating sets frame 0 or a walking
			// frame.
			spriteHandler.setFrame(3);
		}
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		
		if (other.gameObject.tag == "Trigger")
			launch();
	}
	
	public virtual void  Animating (){
		
		if (stepWalking == 1){
			animationTime += Time.deltaTime;
			// While walking, frames run from 1 to animationFrames - 1; frame 0 is used otherwise.
			int currentFrame = (int)(Mathf.Floor(animationTime*animationSpeed) %(spriteHandler.animationFrames - 1)) ;
			spriteHandler.setFrame(1+currentFrame);
		} else 
			spriteHandler.setFrame(0);
	}
}
