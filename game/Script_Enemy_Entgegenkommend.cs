/*
 * Sets up an oncoming figure that travels along a named animation path and carries a name label.
 * Init must be called first to store the path parameters, hide the figure and find the game logic.
 * A Doppeltrigger contact calls launch, which reparents the object, plays the path clip backwards
 * from just ahead of the given time and reveals the figure. Update animates the figure once it is
 * launched and fills in the label as soon as player names exist.
 */
using UnityEngine;

[System.Serializable]
public class Script_Enemy_Entgegenkommend : MonoBehaviour {

	private bool launched;

	private float animationTime;
	private float animationSpeed = 8;
	private bool repeating;
	private int repeatingCounter;
	private int lastframe;
	
	private float spawnDistance = 0.1f;
	
	private float relativeSpeed = 0.8f;
	
	private Script_SpriteHandler spriteHandler;
	public string characterName;
	
	public GameObject TextObjekt;
	public TextMesh textMesh;
	
	public GameObject gameLogic;
	public Script_GameLogic gameLogicScript;
	public bool gotName;
	
	public Transform figur;
    private MeshRenderer figurMeshRenderer;
	
	float deltax;
	string path;
	float pathtime;
	float pathspeed;
	Vector3 pathpos;
	
	private bool Hit;
	private float sideStep = 0.3f;

	// Use this for initialization
	public virtual void  Start () {
	
	}
	public virtual void  Init (float posx,  string ppath,  float ttime,  float sspeed,  Vector3 ppos ) {
		spriteHandler = (Script_SpriteHandler)figur.GetComponent(typeof(Script_SpriteHandler));
        figurMeshRenderer = (MeshRenderer)figur.GetComponent(typeof(MeshRenderer));
		deltax = posx;
		path = ppath;
		pathtime = ttime;
		pathspeed = sspeed;
		pathpos = ppos;
        figurMeshRenderer.enabled = false;

		gameLogic = GameObject.Find("GameLogic");
		gameLogicScript = (Script_GameLogic)gameLogic.GetComponent("Script_GameLogic");
		textMesh = (TextMesh)TextObjekt.GetComponent("TextMesh");
	}
	
	// Update is called once per frame
	public virtual void  Update () {
		if (launched)
			Animating();
		if (!gotName){
			if (gameLogicScript.playerNamesArray.Length > 0){
				// The index is Random.value times 20, floored. The label is set once, and gotName
				// stops further picks.
				characterName = gameLogicScript.playerNamesArray[(int)Mathf.Floor(UnityEngine.Random.value*20)];
				textMesh.text = characterName;
				gotName = true;	
			}
		}
	}
	
	public virtual void  launch (){
		if (!launched && figur != null){
			launched = true;
			GameObject pathstuff = GameObject.Find("Pathstuff");
			transform.parent = pathstuff.transform;
			GetComponent<Animation>().Play(path);
			
			// Playback starts spawnDistance (0.1) ahead on the path with negative speed, so the
			// figure runs the clip in reverse at 0.8 of pathspeed.
			GetComponent<Animation>()[path].normalizedTime = pathtime + spawnDistance;
			GetComponent<Animation>()[path].speed = -pathspeed*relativeSpeed;
			
			Vector3 figurPosition = figur.localPosition;
			// deltax sets the figure's sideways offset from the path.
			figurPosition.x = deltax;
			figur.localPosition = figurPosition;
            
            figurMeshRenderer.enabled = true;
            BoxCollider boxCollider;
            boxCollider = (BoxCollider)transform.GetComponent(typeof(BoxCollider));
            Destroy(boxCollider);

            Script_Spawn_Despawn spawnDespawn;
            spawnDespawn = (Script_Spawn_Despawn)transform.GetComponent(typeof(Script_Spawn_Despawn));
            spawnDespawn.reset();
		}
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
			if (other.gameObject.tag == "Doppeltrigger")
				launch();
		}
	
	public virtual void  Animating (){
		animationTime += Time.deltaTime;
		if (figur && spriteHandler){
			// Ping-pong playback: frames count up until currentFrame wraps below lastframe, which
			// flips repeating, and the reverse pass shows 4 - currentFrame.
			int currentFrame = (int)(Mathf.Floor(animationTime*animationSpeed) %spriteHandler.animationFrames) ;
			if (!repeating){
				if (lastframe <= currentFrame ){
					spriteHandler.setFrame(currentFrame);
				}else{
					lastframe = currentFrame;
					repeating = true;
				}
			}
			if (repeating){
				if (lastframe <= currentFrame ){
					// With 5 frames this gives 0, 1, 2, 3, 4 and then 4, 3, 2, 1, 0. On the wrap
					// back, no frame is set, so the last one stays for that update.
					spriteHandler.setFrame(4 -currentFrame);
				}else{
					lastframe = currentFrame;
					repeating = false;
				}
			}
			lastframe = currentFrame;
		
		}
	}
}
