/*
 * Plays the R variant of the giraffe head-lowering clip when a collider tagged Trigger enters.
 * Start caches the clip state for the selected character, slows the sprite animation to 10 for
 * character 0 and shows frame 0. launch is guarded by the launched flag; it shows frame 1 and
 * plays the clip from the beginning.
 */
using UnityEngine;

[System.Serializable]
public class Script_Enemy_GiraffeR : MonoBehaviour {
	private bool launched;
	private bool spawned;
	private float spawntime = 4;
	
	
	private Vector3 pos;
	private Vector3 dpos;
	
	private float dt;
	private float maxdt;

	private float animationTime;
	private float animationSpeed = 12;
	private int animationStatus;
	private AnimationState kopfsenkAnimation;
	
	private Script_SpriteHandler spriteHandler;

	
	// Use this for initialization
	public virtual void  Start () {
		spriteHandler = (Script_SpriteHandler)transform.GetComponent(typeof(Script_SpriteHandler));
		
		if (PlayerPrefs.GetInt("selectedChara") == 0 ) {
			kopfsenkAnimation = GetComponent<Animation>()["Animation_Enemy_GiraffeRWoman"];
			animationSpeed = 10;
		}
		if (PlayerPrefs.GetInt("selectedChara") == 1 ) 
			kopfsenkAnimation = GetComponent<Animation>()["Animation_Enemy_GiraffeRKind"];
		spriteHandler.setFrame(0);
	}
	
	// Update is called once per frame
	public virtual void  Update () {
		if (launched){
			
		}
	}
	
	public virtual void  launch (){
		if (!launched){
			launched = true;
			spriteHandler.setFrame(1);
			if (PlayerPrefs.GetInt("selectedChara") == 0 )
				GetComponent<Animation>().Play("Animation_Enemy_GiraffeRWoman");
			if (PlayerPrefs.GetInt("selectedChara") == 1 )
				GetComponent<Animation>().Play("Animation_Enemy_GiraffeRKind");
			// Setting normalizedTime to 0 on the cached state restarts the clip from its first
			// key.
			kopfsenkAnimation.normalizedTime = 0;
		}
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		
		if (other.gameObject.tag == "Trigger")
			launch();
	}
	
	public virtual void  Animating (){

		if (dt < maxdt){
			animationTime += Time.deltaTime;
			// Adding 1 shifts the cycle to frames 1 to animationFrames; for example, 4 frames give
			// 1, 2, 3, 4 at 12 or 10 per second. Frame 0 is set instead when dt is not below
			// maxdt, which holds at their default of 0.
			int currentFrame = (int)(Mathf.Floor(animationTime*animationSpeed) %spriteHandler.animationFrames) ;
			spriteHandler.setFrame(1+currentFrame);
		} else 
			spriteHandler.setFrame(0);
	}
	
}
