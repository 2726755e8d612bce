/*
 * Runs a walk, stop, walk-away sequence for a sprite enemy after a trigger launches it. launch
 * records the parent's start position and a short step. Update waits a random delay, moves the
 * parent over 2 seconds, drops an item, rests, and then walks a longer distance over 6 seconds.
 * Animating picks sprite frames from the same stepWalking state.
 */
using UnityEngine;

[System.Serializable]
public class Script_Enemy_Affe : MonoBehaviour {
	private bool launched;
	private bool spawned;
	private float spawntime = 4;
	private float resttime = 2;
	private float timecounter;
	private float waittime = 12;
	
	/// <summary>
	/// 0 is waiting, 1 is the first walk, 2 is resting after the drop, and 3 is walking away;
	/// nothing leaves state 3.
	/// </summary>
	private int stepWalking;
	
	private Vector3 pos;
	private Vector3 dpos;
	
	private float dt;
	private float maxdt;
	

	
	
	private float animationTime;
	private float animationSpeed = 12;
	private int animationStatus;
	private Script_SpriteHandler spriteHandler;
	
	public GameObject Kaktus;
	public GameObject Wasserflasche;
	
	// Use this for initialization
	public virtual void  Start () {
		spriteHandler = (Script_SpriteHandler)transform.GetComponent(typeof(Script_SpriteHandler));
		spawntime = Random.value*6;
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
				dt = Mathf.Min (dt + Time.deltaTime,maxdt);
				// Position is interpolated from pos by dt/maxdt, so it stops exactly at pos +
				// dpos.
				transform.parent.position = pos+dpos*(dt/maxdt);
				if (dt >= maxdt){
					stepWalking = 2;
					timecounter = 0;
					// A Random.value above 0.95 gives the bottle, about one drop in twenty;
					// otherwise a cactus is dropped.
					if (Random.value*10 > 9.5f)
						Instantiate(Wasserflasche, transform.position-transform.up*0.4f + transform.forward*0.4f , transform.parent.rotation);
					else
						Instantiate(Kaktus, transform.position-transform.up*0.4f + transform.forward*0.4f , transform.parent.rotation);
				}
			}
			if (stepWalking == 2 && timecounter >= resttime){
				pos = transform.parent.position;
				var multiply = 0;
				// Facing comes from the parent's X scale: zero or negative moves along +right,
				// otherwise along -right. 18 × 1.1 gives 19.8 units.
				if (transform.parent.localScale.x <= 0)
					multiply = 18;
				else
					multiply = -18;
				dpos = transform.right*1.1f*multiply;
				dt = 0;
				maxdt =  6;
				stepWalking = 3;
			}
			
			if (stepWalking == 3){
				dt = Mathf.Min (dt + Time.deltaTime,maxdt);
				transform.parent.position = pos+dpos*(dt/maxdt);
			}
		}
	}
	
	public virtual void  launch (){
		if (!launched){
			launched = true;
			pos = transform.parent.position;
			var multiply = 0;
			if (transform.parent.localScale.x <= 0)
				multiply = 6;
			else
				multiply = -6;
			dpos = transform.right*1.1f*multiply;
			dt = 0;
			maxdt =  2;
		}
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
		
		if (other.gameObject.tag == "Doppeltrigger")
			launch();
	}
	
	public virtual void  Animating (){
		
		if (stepWalking == 1 || stepWalking == 3){
			animationTime += Time.deltaTime;
			// Walking frames skip frame 0. With 5 frames, modulo 4 yields frames 1 to 4, and frame
			// 0 shows while standing.
			int currentFrame = (int)(Mathf.Floor(animationTime*animationSpeed) %(spriteHandler.animationFrames - 1)) ;
			spriteHandler.setFrame(1+currentFrame);
		} else 
			spriteHandler.setFrame(0);
	}
}
