/*
 * Sets up and runs one level. Start reads the chosen path index from a persistent object and turns
 * the huts. It then walks the path dummy along the selected path, placing every enemy from a
 * lane-string table disabled into time-ordered segment slots. It also samples every path clip to
 * build one ground strip mesh. FixedUpdate later activates those segments in order as the dummy's
 * normalized time passes each segment's threshold, and rolls rare bug spawns; Update toggles
 * pause. Both phases drive the same path dummy script, so Start must leave it on the selected
 * path, rewound to its start.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_GameLogic_old : MonoBehaviour
{
    public bool isPaused;
    public Transform pathObject;
    public Transform pathDummy;
    private Script_Pathdummy pathDummyScript;
    public Transform pathDummyTarget;

    public float[] enemySlotNormalizedTime;
    public float[] enemySlotPosition;
    /// <summary>
    /// Enemy prefabs indexed by half the lookup code, so codes 2n and 2n+1 share prefab n.
    /// </summary>
    public Transform[] enemies;

    /// <summary>
    /// Range of normalized path time used both for placing enemies and for sampling the strip mesh,
    /// keeping samples off the very ends of the clips.
    /// </summary>
    private float normalizedStart = 0.02f, // 0.02f <= normalizedStart     normalizedStart >= 0
    normalizedEnd = 0.99f;   // 0.99f >= normalizedEnd     normalizedEnd <= 1
    /// <summary>
    /// UV v step per vertex along the strip; with two vertices per sample the texture advances 2 *
    /// 0.1 = 0.2 per sample.
    /// </summary>
    private float pathStretch = 0.1f; // [0.001;0.1]

    /// <summary>
    /// Flat slot table: segment s owns indices s*40 to s*40+39, filled from the front; unused slots
    /// stay null.
    /// </summary>
    private Transform[] enemyList;
    private int enemyListSegments = 100;
    private int enemyListSegmentEntries = 40;
    /// <summary>
    /// Activation threshold per segment, compared against the dummy's normalized time in
    /// FixedUpdate.
    /// </summary>
    private float[] enemyListAnimationTime;
    /// <summary>
    /// Next segment FixedUpdate has not yet activated; it only ever increases.
    /// </summary>
    private int enemyListPos;

    public int levelPath;
    /// <summary>
    /// Half-width of the ground strip: each sample puts a vertex 3 units to either side of the
    /// dummy.
    /// </summary>
    private float pathWidth = 3;
    /// <summary>
    /// Euler angles per path index; needs an entry for every levelPath value used.
    /// </summary>
    public Vector3[] hutAngles;

    /// <summary>
    /// Number of bugs spawned so far, checked in FixedUpdate.
    /// </summary>
    private int spawnedBugs;
    public GameObject Bug;

    private GameObject SelectionObject;
    private bool selectionObjectNotFound = true;
    private Script_PersistentFacts SelectionObjectScript;
    public Texture2D Brownlay;

    public virtual void Start()
    {
        // Without a Persister object in the scene, levelPath keeps whatever value the Inspector
        // gave it.
        if (GameObject.Find("Persister") != null)
        {
            SelectionObject = GameObject.Find("Persister");
            SelectionObjectScript = (Script_PersistentFacts) SelectionObject.GetComponent("Script_PersistentFacts");
            levelPath = SelectionObjectScript.levelPath;
        }


        // Rotate Huts to correct Direction and Angle
        GameObject[] huts = GameObject.FindGameObjectsWithTag ("Hut");
        // Every hut gets the same rotation, chosen by the path index.
        for (var i = 0; i < huts.Length; i++) {
            huts[i].transform.eulerAngles = hutAngles[levelPath];
        }

        isPaused = false;
        // Must be fetched before any setFrame, lookAt or rewind call below.
        pathDummyScript =
            (Script_Pathdummy) pathDummy.GetComponent(typeof (Script_Pathdummy));

        pathDummyScript.init(levelPath);
            
        // Lookup string: a lane character's index here is its enemy code; characters not found,
        // such as '-', return -1 and leave the lane empty.
        var levelCode0 = "aAsSrRwW?GlL?PcChH?p?g";
        
        UnityScript.Lang.Array levelCode = null;
        // levelPath must be 0, 1 or 2; any other value leaves levelCode null and the length read
        // below throws.
        if (levelPath == 0)
            levelCode = setEnemiesPath1();
        else if (levelPath == 1)
            levelCode = setEnemiesPath2();
        else if (levelPath == 2)
            levelCode = setEnemiesPath3();

        // The table is read as three entries per line and eight lines per row; integer division
        // drops any leftover entries.
        var rowCount = levelCode.length / 3 / 8;
        
        /* ********************************************************** */
        enemyList = new Transform[enemyListSegments * enemyListSegmentEntries];
        enemyListAnimationTime = new float[enemyListSegments];
        for (var i = 0; i < enemyListSegments; i++) {
            // Segment i gets threshold i/100 - 0.2, e.g. segment 50 gets 0.3, so its enemies wake
            // when the dummy is about 0.2 of the path short of them; segments 0 to 20 get zero or
            // less.
            enemyListAnimationTime[i] = (i + 0.0f) / (enemyListSegments + 0.0f) - 0.2f;
        }
                
        // Sentinel no real segment index can equal, so the first line always starts a fresh count.
        int lastSegment = -423423;
        int entryCount = 0;
        for (var i = 0; i < rowCount; i++){
    		var patternIndex = (int) Mathf.Floor(0 * UnityEngine.Random.value * 2.999999f);
        
            for (var j = 0; j < 8; j++){
		     	var dt = (i*8+j) / (rowCount*8f) * (normalizedEnd-normalizedStart) + normalizedStart;
                         
            	var row = (string) (levelCode[(i*8+j)*3+patternIndex]);
            
                // Segment for this line: 0.505 * 99.999 floors to 50; the 0.001 keeps dt = 1 from
                // producing segment 100.
                var off = (int) Mathf.Floor(dt * (enemyListSegments-0.001f));
                // entryCount restarts only when a line lands in a new segment; lines sharing a
                // segment fill its 40 slots in order, so more than 40 enemies in one segment would
                // run into the next segment's slots.
                if(off != lastSegment) { lastSegment = off; entryCount = 0; }
            
            
            	// Moves the dummy to this line's point on the selected path and samples both
            	// animations so its position, right vector and rotation are current before lanes
            	// are placed.
            	pathDummyScript.setFrame(dt,levelPath);  
            	pathDummy.animation.Sample();
            	pathDummyTarget.animation.Sample();
            	pathDummyScript.lookAt();
                          
            	// Five lanes per line, so every lane string needs at least five characters.
            	for (var k = 0; k < 5; k++){
                 	var enemyCode = levelCode0.IndexOf(row[k],0);
                    
                    if (enemyCode >= 0){
             			// Lanes are 1.1 units apart and centred on the path: k=0 gives -2.2, k=2
             			// gives 0, k=4 gives +2.2 along the dummy's right.
             			var clonepos = 1.1f * pathDummy.right * (k-2.0f);   
                     	clonepos = pathDummy.position + clonepos;
                        
                        // Spawn height is fixed regardless of the path's own height.
                        clonepos.y = -1.0f;
                        
             			Transform removeLater = (Transform) Instantiate(enemies[enemyCode/2],clonepos,pathDummy.rotation);
                        var scale = removeLater.transform.localScale;
                        // Even codes multiply x scale by -1, mirroring the prefab; odd codes
                        // multiply by +1 and keep it.
                        scale.x = scale.x*(enemyCode%2*2-1);
                        removeLater.transform.localScale = scale;
            
                        removeLater.gameObject.AddComponent(typeof(Script_Spawn_Despawn));
                        var script = (Script_Spawn_Despawn) removeLater.GetComponent(typeof(Script_Spawn_Despawn));
                        // Passes 1 for enemies whose segment threshold is zero or less and 0 for
                        // all others.
                        script.InitAndHide((enemyListAnimationTime[off] <= 0)? 1f : 0f);
            
                        enemyList[off*enemyListSegmentEntries+entryCount] = removeLater;
                        // Kept inactive until FixedUpdate reaches this segment.
                        removeLater.gameObject.SetActiveRecursively(false);
                        entryCount = entryCount + 1;
                    }
                }
            }
        }  
           
        
        /* ********************************************************** */
        var normalizedSegmentSize = 100;
        
        // One mesh holds a separate strip for every path clip, not only the selected one.
        var pathMesh = new Mesh();
        var v2 = new UnityScript.Lang.Array();
        var t2 = new UnityScript.Lang.Array();
        var n2 = new UnityScript.Lang.Array();
        var uv2 = new UnityScript.Lang.Array();
        // Running vertex count over all clips: a new pair gets indices maxVert and maxVert+1, the
        // previous pair is maxVert-2 and maxVert-1.
        var maxVert = 0;
       
        // Lowers the strip 1.75 units below the dummy.
        var posOffset = new Vector3(0,-1.75f,0);
        for (var i = 0; i < pathDummyScript.levelPathClips.Length; i++) {
        	// Switches the dummy to clip i; this leaves it on the last clip, which is undone after
        	// the loop.
        	pathDummyScript.init(i);
            for (var j = 0; j < normalizedSegmentSize; j++) {    
            
                // j=0 gives 0.02 and j=99 gives 0.99, so each strip spans exactly the enemy
                // placement range.
                var dtn = (j + 0.0f) / (normalizedSegmentSize - 1.0f) * (normalizedEnd-normalizedStart) + normalizedStart;
            
                pathDummyScript.setFrame(dtn,i);  
                
                pathDummyScript.lookAt();
                pathDummy.animation.Sample();
                pathDummyTarget.animation.Sample();
                
                // Mesh:     Draw division1 for the first frame

                if (j==0){    
            		// The first pair only opens the strip and adds no triangles, which also keeps
            		// each clip's strip from joining the previous clip's last pair.
            		v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                
                	n2.Push(Vector3.up);                                                          
                	n2.Push(Vector3.up);
                                                             
                                      
                	uv2.Push(new Vector2( 0.5f ,0.5f));
                	uv2.Push(new Vector2( 1.0f ,0.5f));
                
                    maxVert = maxVert + 2;    
                }
                // Draw division2 for the second frame
                else if (j==1){ 
                	// Two pairs at the same position: the first closes the opening quad with cap
                	// UVs at v=1, the second restarts the strip with tiled UVs, so cap and tiled
                	// texture never share a vertex.
                	v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                
                	n2.Push(Vector3.up);
                	n2.Push(Vector3.up);
                                      
                	uv2.Push(new Vector2( 0.5f ,1.0f));
                	uv2.Push(new Vector2( 1.0f ,1.0f));
                                      
                	v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                
                	n2.Push(Vector3.up);
                	n2.Push(Vector3.up);
                                      
                	// Tiled u runs 0 to 0.5 and v is the vertex count times 0.1, here 2 * 0.1 =
                	// 0.2 for the first clip.
                	uv2.Push(new Vector2(0.0f, maxVert * pathStretch));
                	uv2.Push(new Vector2(0.5f, maxVert * pathStretch));
                
                	// With maxVert 2 these are triangles 2,3,0 and 1,0,3, joining the first new
                	// pair to the j=0 pair; maxVert then grows by 4 so the next sample links to
                	// the second pair, 4 and 5.
                	t2.Push(maxVert);
                	t2.Push(maxVert+1);
                	t2.Push(maxVert-2);
                
                	t2.Push(maxVert-1);
                	t2.Push(maxVert-2);
                	t2.Push(maxVert+1);
                	maxVert = maxVert + 4;
                }
                // Last Segment
                else if (j==normalizedSegmentSize-2){ 
                	// Mirror of the j==1 case: the first pair ends the tiled run and gets the
                	// triangles, the second starts the closing cap quad at v=0.
                	v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                    
                	n2.Push(Vector3.up);
                	n2.Push(Vector3.up);
                                      
                	uv2.Push(new Vector2(0.0f, maxVert * pathStretch));
                	uv2.Push(new Vector2(0.5f, maxVert * pathStretch));
                              
                	v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                
                	n2.Push(Vector3.up);
                	n2.Push(Vector3.up);
                
                	// Cap UVs use the u range 0.5 to 1, matching the opening cap of the j==0 and
                	// j==1 pairs.
                	uv2.Push(new Vector2(0.5f, 0.0f));
                	uv2.Push(new Vector2(1.0f, 0.0f));
                                      
                    
                	t2.Push(maxVert);
                	t2.Push(maxVert+1);
                	t2.Push(maxVert-2);
                
                	t2.Push(maxVert-1);
                	t2.Push(maxVert-2);
                	t2.Push(maxVert+1);
                	maxVert = maxVert + 4; 
                
                }               
                else if (j==normalizedSegmentSize-1){ 
                    // Draw last segment
                	v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	// Closes the cap quad against the second pair pushed at j=98.
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                
                	n2.Push(Vector3.up);
                	n2.Push(Vector3.up);
                                      
                	uv2.Push(new Vector2( 0.5f ,0.5f));
                	uv2.Push(new Vector2( 1.0f ,0.5f));
                
                                      
                	t2.Push(maxVert);
                	t2.Push(maxVert+1);
                	t2.Push(maxVert-2);
                
                	t2.Push(maxVert-1);
                	t2.Push(maxVert-2);
                	t2.Push(maxVert+1);
                	maxVert = maxVert + 2;
                
                }
                else{
                
                	// Regular sample: one pair and two triangles back to the previous pair; e.g.
                	// j=2 of the first clip has maxVert=6, so v=0.6.
                	v2.Push(pathDummy.position - pathDummy.right * pathWidth + posOffset); 
                	v2.Push(pathDummy.position + pathDummy.right * pathWidth + posOffset);
                
                	n2.Push(Vector3.up);
                	n2.Push(Vector3.up);
                                                             
                      
                	uv2.Push(new Vector2(0.0f, maxVert * pathStretch));
                	uv2.Push(new Vector2(0.5f, maxVert * pathStretch));
                    
                	// Same winding as every other branch, so all quads face the same way.
                	t2.Push(maxVert);
                	t2.Push(maxVert+1);
                	t2.Push(maxVert-2);
                
                	t2.Push(maxVert-1);
                	t2.Push(maxVert-2);
                	t2.Push(maxVert+1);
                	maxVert = maxVert + 2;
                }
            }  
        }
        
        // Converts the script arrays to typed arrays for the Mesh properties.
        var vx = v2.ToBuiltin(typeof(Vector3)) as Vector3[];
        var tx = t2.ToBuiltin(typeof(int)) as int[];
        var nx = n2.ToBuiltin(typeof(Vector3)) as Vector3[];
        var uvx = uv2.ToBuiltin(typeof(Vector2)) as Vector2[];

        var curMf = (MeshFilter) pathObject.GetComponent(typeof(MeshFilter));
        curMf.mesh = pathMesh;
        // Vertices are set before triangles, since Unity rejects triangle indices beyond the
        // current vertex count.
        pathMesh.vertices = vx;
        pathMesh.uv = uvx;
        pathMesh.normals = nx;
        pathMesh.triangles = tx;
        
        // Restores the selected path after the mesh loop left the dummy on the last clip, then
        // rewinds it to the start of the placement range.
        pathDummyScript.init(levelPath);
        pathDummyScript.rewind(normalizedStart, levelPath);
    }


    public virtual void Update()
    {
        // A timeScale of 0 also stops FixedUpdate, freezing enemy activation and bug rolls while
        // paused.
        if (Input.GetKeyUp(KeyCode.P)) { // Pause Game
            isPaused = !isPaused;
            if (isPaused) Time.timeScale = 0;
            else Time.timeScale = 1;
        }
    }

    public virtual void FixedUpdate() {
        // Activates every segment whose threshold the dummy's time has passed, several in one step
        // if needed; because enemyListPos only rises, each segment is activated once, and the loop
        // ends at segment 100.
        while (enemyListPos < enemyListSegments && enemyListAnimationTime[enemyListPos] < pathDummyScript.getNormalizedTime(levelPath)) {
            for (var i = 0; i < enemyListSegmentEntries; i++) {
                // Empty slots are null and skipped.
                if (enemyList[enemyListPos * enemyListSegmentEntries + i]) {
                    enemyList[enemyListPos*enemyListSegmentEntries+i].gameObject.SetActiveRecursively( true );
                }
            }
            enemyListPos++;
        }

        // Spawning is allowed while the count is 0 to 3, so at most four bugs appear.
        if (spawnedBugs <= 3) {
            // Spawns only when the roll is above 99.97, about a 0.03% chance per physics step.
            if (!(UnityEngine.Random.value * 100.0f <= 99.97f)) {
                Instantiate(Bug, transform.position, Quaternion.identity);
                spawnedBugs++;
            }
        } 
    }

    /// <summary>
    /// Enemy table for path 0: each Push gives a five-character lane string plus two more strings,
    /// all empty here; characters are looked up in levelCode0 by Start.
    /// </summary>
    public virtual UnityScript.Lang.Array setEnemiesPath1()
{
	var enemies = new UnityScript.Lang.Array();
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("----R", new object[] {"-----","-----"});
    enemies.Push("--r--", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("r----", new object[] {"-----","-----"});
    enemies.Push("--w--", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("---s-", new object[] {"-----","-----"});
    enemies.Push("--S--", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("-s--r", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("---S-", new object[] {"-----","-----"});
    enemies.Push("-r---", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("r----", new object[] {"-----","-----"});
    enemies.Push("----S", new object[] {"-----","-----"});
    enemies.Push("--S--", new object[] {"-----","-----"});
    enemies.Push("----W", new object[] {"-----","-----"});
    enemies.Push("-r---", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("-R---", new object[] {"-----","-----"});
    enemies.Push("p----", new object[] {"-----","-----"});
    enemies.Push("-r---", new object[] {"-----","-----"});
    enemies.Push("----P", new object[] {"-----","-----"});
    enemies.Push("r--s-", new object[] {"-----","-----"});
    enemies.Push("--R--", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("-s---", new object[] {"-----","-----"});
    enemies.Push("---Pw", new object[] {"-----","-----"});
    enemies.Push("----s", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("---P-", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("--s--", new object[] {"-----","-----"});
    enemies.Push("p----", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("-s--P", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("p----", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("---Pw", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("----R", new object[] {"-----","-----"});
    enemies.Push("-p---", new object[] {"-----","-----"});
    enemies.Push("---s-", new object[] {"-----","-----"});
    enemies.Push("r-S--", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("---r-", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("-r---", new object[] {"-----","-----"});
    enemies.Push("--S--", new object[] {"-----","-----"});
    enemies.Push("---G-", new object[] {"-----","-----"});
    enemies.Push("-R---", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("----s", new object[] {"-----","-----"});
    enemies.Push("---r-", new object[] {"-----","-----"});
    enemies.Push("-g---", new object[] {"-----","-----"});
    enemies.Push("-r---", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("----G", new object[] {"-----","-----"});
    enemies.Push("r----", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    enemies.Push("-----", new object[] {"-----","-----"});
    return enemies;
}

/*************************************************************************************/
    public virtual UnityScript.Lang.Array setEnemiesPath2()
    {
        // Enemy table for path 1, same layout as path 0; here some of the extra strings also hold
        // enemies.
        var enemies = new UnityScript.Lang.Array();
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("----R", new object[] {"-R---","-----"});
        enemies.Push("-----", new object[] {"-R---","-----"});
        enemies.Push("-----", new object[] {"-R---","----W"});
        enemies.Push("r----", new object[] {"--R--","----W"});
        enemies.Push("--w--", new object[] {"-R---","----W"});
        enemies.Push("-----", new object[] {"--R--","----W"});
        enemies.Push("---s-", new object[] {"-----","----W"});
        enemies.Push("--S--", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("-s--r", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("---S-", new object[] {"-----","-----"});
        enemies.Push("-r---", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("r----", new object[] {"-----","-----"});
        enemies.Push("----S", new object[] {"-----","-----"});
        enemies.Push("--S--", new object[] {"-----","-----"});
        enemies.Push("----W", new object[] {"-----","-----"});
        enemies.Push("-r---", new object[] {"-----","-----"});
        enemies.Push("----G", new object[] {"-----","-----"});
        enemies.Push("-R---", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("-r---", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("r----", new object[] {"-----","-----"});
        enemies.Push("---R-", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("---r-", new object[] {"-----","-----"});
        enemies.Push("-s---", new object[] {"-----","-----"});
        enemies.Push("----r", new object[] {"-----","-----"});
        enemies.Push("--a--", new object[] {"-----","-----"});
        enemies.Push("a--a-", new object[] {"-----","-----"});
        enemies.Push("--A--", new object[] {"-----","-----"});
        enemies.Push("a--G-", new object[] {"-----","-----"});
        enemies.Push("a-A--", new object[] {"-----","-----"});
        enemies.Push("---a-", new object[] {"-----","-----"});
        enemies.Push("-aa--", new object[] {"-----","-----"});
        enemies.Push("---a-", new object[] {"-----","-----"});
        enemies.Push("-A--a", new object[] {"-----","-----"});
        enemies.Push("-A--a", new object[] {"-----","-----"});
        enemies.Push("--Aa-", new object[] {"-----","-----"});
        enemies.Push("A--a-", new object[] {"-----","-----"});
        enemies.Push("---a-", new object[] {"-----","-----"});
        enemies.Push("--A--", new object[] {"-----","-----"});
        enemies.Push("a--a-", new object[] {"-----","-----"});
        enemies.Push("----A", new object[] {"-----","-----"});
        enemies.Push("a----", new object[] {"-----","-----"});
        enemies.Push("---r-", new object[] {"-----","-----"});
        enemies.Push("-S---", new object[] {"-----","-----"});
        enemies.Push("---A-", new object[] {"-----","-----"});
        enemies.Push("--S--", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("-R---", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("----s", new object[] {"-----","-----"});
        enemies.Push("g----", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("-r---", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("----G", new object[] {"-----","-----"});
        enemies.Push("r----", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("-----", new object[] {"-----","-----"});
        return enemies;
    }
 
    /*************************************************************************************/
    public virtual UnityScript.Lang.Array setEnemiesPath3()
    {
	    // Enemy table for path 2, same layout; a few lines carry enemies in their extra strings.
	    var enemies = new UnityScript.Lang.Array();
        enemies.Push("-----", new object[] {"-----","-----"});
        enemies.Push("----R", new object[]{"-R---","-----"});
        enemies.Push("-----", new object[]{"-R---","-----"});
        enemies.Push("-----", new object[]{"-R---","----W"});
        enemies.Push("r----", new object[]{"--R--","----W"});
        enemies.Push("--w--", new object[]{"-R---","----W"});
        enemies.Push("-----", new object[]{"--R--","----W"});
        enemies.Push("---s-", new object[]{"-----","----W"});
        enemies.Push("--S--", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-s--r", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("---S-", new object[]{"-----","-----"});
        enemies.Push("-r---", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("r----", new object[]{"-----","-----"});
        enemies.Push("----S", new object[]{"-----","-----"});
        enemies.Push("--S--", new object[]{"-----","-----"});
        enemies.Push("-C--W", new object[]{"----C","C----"});
        enemies.Push("-r---", new object[]{"-----","-----"});
        enemies.Push("----G", new object[]{"-----","-----"});
        enemies.Push("-R---", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-r---", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("r--G-", new object[]{"-----","-----"});
        enemies.Push("---R-", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("---P-", new object[]{"-----","-----"});
        enemies.Push("----G", new object[]{"-----","-----"});
        enemies.Push("--a--", new object[]{"-----","-----"});
        enemies.Push("a--a-", new object[]{"-----","-----"});
        enemies.Push("--A--", new object[]{"-----","-----"});
        enemies.Push("a--G-", new object[]{"-----","-----"});
        enemies.Push("a-A--", new object[]{"-----","-----"});
        enemies.Push("---a-", new object[]{"-----","-----"});
        enemies.Push("-aa--", new object[]{"-----","-----"});
        enemies.Push("---a-", new object[]{"-----","-----"});
        enemies.Push("-A--a", new object[]{"-----","-----"});
        enemies.Push("-A--a", new object[]{"-----","-----"});
        enemies.Push("--Aa-", new object[]{"-----","-----"});
        enemies.Push("A--a-", new object[]{"-----","-----"});
        enemies.Push("---a-", new object[]{"-----","-----"});
        enemies.Push("--A--", new object[]{"-----","-----"});
        enemies.Push("a--a-", new object[]{"-----","-----"});
        enemies.Push("----A", new object[]{"-----","-----"});
        enemies.Push("a----", new object[]{"-----","-----"});
        enemies.Push("---r-", new object[]{"-----","-----"});
        enemies.Push("a----", new object[]{"-----","-----"});
        enemies.Push("---A-", new object[]{"-----","-----"});
        enemies.Push("--S--", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-R---", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("----s", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-r---", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("----G", new object[]{"-----","-----"});
        enemies.Push("r----", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        enemies.Push("-----", new object[]{"-----","-----"});
        return enemies;
    }

    public virtual void OnGUI()
    {
    }
}
