/*
 * Runs one level of a path-following run. Start reads the player's choices from a persistent
 * selection object, then sets up water, map pieces, the path object, the enemy slot arrays and a
 * row layout, and finishes by running a LevelBuilder coroutine. FixedUpdate does nothing until
 * Start has found the path dummy's script. From then on, it activates enemy segments as the
 * dummy's normalized time passes each threshold, spawns rare bugs, detects the end of the path or
 * an empty kettle, and steps the fade. Update handles the pause key and, once the lose fade is
 * complete, the input that leaves the scene. The OnGUI method draws from the shared currentSpeed,
 * brownopacity, startFade, endFade and loosing fields.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public partial class Script_GameLogic : MonoBehaviour
{
	public bool isFertig = false;

	public string info = "blah";

	public bool isPaused = false;

	public Transform pathObject;

	public Transform pathDummy;

	/// <summary>
	/// Start sets this field. FixedUpdate returns early while it is null.
	/// </summary>
	private Script_Pathdummy pathDummyScript;

	public Transform pathDummyTarget;

	/// <summary>
	/// Start allocates this array with enemyListSegments × enemyListSegmentEntries entries, 4000 by
	/// default, but only when enemies[0] is set.
	/// </summary>
	public float[] enemySlotNormalizedTime;

	public float[] enemySlotPosition;

	public string[] playerNamesArray;

	public Transform[] enemies;

	private float normalizedStart = 0.020f;

	private float normalizedEnd = 0.990f;

	private float pathStretch = 0.100f;

	/// <summary>
	/// This is a flat array of enemyListSegments × enemyListSegmentEntries slots. Slot index =
	/// segment × 40 + entry, so entry 5 of segment 3 is index 125. Null slots are skipped when a
	/// segment is activated.
	/// </summary>
	private Transform[] enemyList;

	/// <summary>
	/// This is the number of segments FixedUpdate will step through.
	/// </summary>
	private int enemyListSegments = 100;

	/// <summary>
	/// This is the number of enemy slots in each segment. It is the stride used when indexing
	/// enemyList.
	/// </summary>
	private int enemyListSegmentEntries = 40;

	/// <summary>
	/// FixedUpdate reads only the first enemyListSegments entries. It activates segment k once the
	/// path dummy's normalized time exceeds entry k.
	/// </summary>
	private float[] enemyListAnimationTime;

	/// <summary>
	/// This is the next segment not yet activated. It only moves forward, and Start resets it to 0.
	/// </summary>
	private int enemyListPos = 0;

	/// <summary>
	/// This value is passed to getNormalizedTime. Start overwrites it with the frame rate of the
	/// level's Path_Move clip, cast to int.
	/// </summary>
	private int levelPath = 2;

	private float pathWidth = 3.000f;

	public Vector3[] hutAngles;

	/// <summary>
	/// This counts instantiated bugs. FixedUpdate stops spawning once it is above 2.
	/// </summary>
	private int spawnedBugs = 0;

	public GameObject Bug;

	public GameObject Kessel;

	public Script_Water KesselScript;

	private GameObject SelectionObject;

	private bool selectionObjectNotFound = true;

	private Script_PersistentFacts SelectionObjectScript;

	private GameObject LanguageObject;

	private Script_Language LanguageFile;

	public Texture2D Brownlay;

	public Texture2D LooseImage;

	/// <summary>
	/// This is the alpha of the full-screen overlay drawn by OnGUI. A value of 1 covers the screen
	/// and 0 shows the scene. It starts at 1, so the level fades in.
	/// </summary>
	private float brownopacity = 1.000f;

	/// <summary>
	/// This flag is set while the opening fade runs. FixedUpdate clears it once the opacity reaches
	/// 0.
	/// </summary>
	private bool startFade = true;

	/// <summary>
	/// This flag is set when the run ends or is lost, and it makes FixedUpdate raise the opacity.
	/// </summary>
	private bool endFade = false;

	/// <summary>
	/// This flag marks that the end of the path was reached. It guards the end block so it runs
	/// once, and it decides whether End_of_Line is called when the fade completes.
	/// </summary>
	private bool ending = false;

	/// <summary>
	/// This flag is set when the kettle's water runs out. OnGUI then shows the lose screen, and
	/// Update waits for input.
	/// </summary>
	private bool loosing = false;

	private Vector3 EndingPosition;

	/// <summary>
	/// This holds one of the speed steps 0, 2 or 5. OnGUI's buttons change it, and FixedUpdate
	/// resets it to 0 at the end of the path.
	/// </summary>
	private int currentSpeed = 0;

	public bool debug = true;

	public bool streamingON;

	public GameObject pesistent_Ressource;

	public Script_Stream_Image ScriptStream;

	public GameObject BlacheObjekt1;

	public GameObject BlacheObjekt2;

	public GUISkin WDWGuiStyle;

	public Texture2D NewTachoBG;

	public Texture2D NewTacho1;

	public Texture2D NewTacho2;

	public Texture2D NewTacho3;

	public Texture2D NewTachoPlus;

	public Texture2D NewTachoMinus;

	/// <summary>
	/// This is the pixel gap between the gauge pieces and the screen's right and bottom edges.
	/// </summary>
	public int NewTachoSpacing;

	/// <summary>
	/// Start is a coroutine: it waits 0.1 s when the path object has a Path_Move clip, then waits
	/// for the LevelBuilder coroutine. FixedUpdate may therefore run before setup has finished,
	/// which is why it checks pathDummyScript first.
	/// </summary>
	public virtual System.Collections.IEnumerator Start()
	{
		// Without a "neu_Selection" object the level has no player data, so scene 1 is loaded and
		// Start stops here.
		if (GameObject.FindWithTag("neu_Selection") == null)
		{
			Application.LoadLevel(1);
			yield break;
		}
		else
			SelectionObjectScript = (Script_PersistentFacts)GameObject.Find("selected_Objects").GetComponent(typeof(Script_PersistentFacts));
		SelectionObject = GameObject.FindWithTag("neu_Selection");
		SelectionObjectScript = SelectionObject.GetComponent<Script_PersistentFacts>();
		SelectionObjectScript.maxWater = 1;
		// The water capacity grows by 50 per bucket level. Bucket level 2 gives 50 + 50 × 2 = 150.
		SelectionObjectScript.maxWater = 50f + 50f * SelectionObjectScript.WaterBucketLevel;
		// Only character 0 starts the level with a full kettle. For other characters, the kettle
		// starts with whatever currentWater was carried over.
		if (SelectionObjectScript.selectedChara == 0)
			SelectionObjectScript.currentWater = SelectionObjectScript.maxWater;
		KesselScript.waterAmount = SelectionObjectScript.currentWater;
		// Level 0 sets the quest counters to 3 and 5.
		if (SelectionObjectScript.currentLevel == 0)
		{
			Script_Quests_and_Counter counter = (Script_Quests_and_Counter)GetComponent(typeof(Script_Quests_and_Counter));
			counter.questItem1 = 3;
			counter.questItem2 = 5;
		}
		RenderSettings.fog = false;
		GameObject.Find("LightWall").renderer.enabled = false;
		GameObject.Find("PfeilLinks").renderer.enabled = false;
		GameObject.Find("PfeilRechts").renderer.enabled = false;
		// If the inspector leaves this empty, the object is looked up by name. Either way it must
		// carry a Script_Stream_Image, because the next line reads that component unconditionally.
		if (pesistent_Ressource == null)
			pesistent_Ressource = GameObject.Find("persistent_Ressource_Stream");
		ScriptStream = pesistent_Ressource.transform.gameObject.GetComponent<Script_Stream_Image>();
		// PlayerPrefs.GetInt returns 0 for a missing key, so streaming is used unless
		// "noStreaming" has been set to a non-zero value. GetComponentsInChildren includes
		// BlacheObjekt1 itself, so the root also gets a Script_Stream_Mesh_Logic.
		if (PlayerPrefs.GetInt("noStreaming") == 0 & streamingON)
		{
			ScriptStream.isLoading_Background = true;
			ScriptStream.isOff = false;
			foreach (Transform element in BlacheObjekt1.GetComponentsInChildren<Transform>())
				element.gameObject.AddComponent(typeof(Script_Stream_Mesh_Logic));
		}
		// The nested else binds to the inner if. For map 0, "LandschaftsObjekt" is destroyed if it
		// exists, and "LandschaftsObjekt2" is destroyed only when the first is not found. Map 1
		// follows the same pattern with "LandschaftsObjekt1".
		if (SelectionObjectScript.selectedMap == 0)
			if (GameObject.Find("LandschaftsObjekt") != null)
				UnityEngine.Object.Destroy(GameObject.Find("LandschaftsObjekt"));
			else if (GameObject.Find("LandschaftsObjekt2") != null)
				UnityEngine.Object.Destroy(GameObject.Find("LandschaftsObjekt2"));
		if (SelectionObjectScript.selectedMap == 1)
			if (GameObject.Find("LandschaftsObjekt") != null)
				UnityEngine.Object.Destroy(GameObject.Find("LandschaftsObjekt"));
			else if (GameObject.Find("LandschaftsObjekt1") != null)
				UnityEngine.Object.Destroy(GameObject.Find("LandschaftsObjekt1"));
		LanguageFile = GameObject.Find("Language_Storage").GetComponent<Script_Language>();
		// This check uses the pathObject assigned in the inspector, before it may be replaced by
		// the name lookup below.
		if (pathObject.gameObject.animation.GetClip("Path_Move") != null)
		{
			yield return new WaitForSeconds(0.100f);
			Debug.Log("wait " + GameObject.Find("PathObj_L1_Dif1").transform.position.ToString());
		}
		// The path object's name is built from the level and the difficulty. Level 0 with
		// difficulty 3 gives "PathObj_L0_Dif3". If no object has that name, the inspector value is
		// kept.
		if (GameObject.Find("PathObj_L" + System.Convert.ToString(SelectionObjectScript.currentLevel) + "_Dif" + System.Convert.ToString(SelectionObjectScript.difficulty)) != null)
			pathObject = GameObject.Find("PathObj_L" + System.Convert.ToString(SelectionObjectScript.currentLevel) + "_Dif" + System.Convert.ToString(SelectionObjectScript.difficulty)).transform;
		pathDummy = GameObject.Find("Pathdummy").transform;
		pathDummyScript = (Script_Pathdummy)pathDummy.GetComponent(typeof(Script_Pathdummy));
		if (pathObject == null)
			Debug.Log("Pathobject fehlt");
		else
			Debug.Log("pathobject! " + pathObject.gameObject.GetInstanceID().ToString());
		if (pathDummy == null)
			Debug.Log("Pathdummy fehlt");
		// Allocating these arrays here, before any segment is read, is what lets FixedUpdate index
		// them. enemyList gets 100 × 40 = 4000 slots by default.
		enemyListAnimationTime = new float[4000];
		enemyList = new Transform[enemyListSegments * enemyListSegmentEntries];
		// levelPath is taken from the clip on the object found by the level and difficulty name,
		// not from pathObject.
		if (pathObject.gameObject.animation.GetClip("Path_Move") == null)
			Debug.Log("Animationsclip ist leer");
		else
			levelPath = (int)GameObject.Find("PathObj_L" + System.Convert.ToString(SelectionObjectScript.currentLevel) + "_Dif" + System.Convert.ToString(SelectionObjectScript.difficulty)).animation.GetClip("Path_Move").frameRate;
		if (pathObject.gameObject.animation.GetClip("Path_Move") != null)
			Debug.Log(pathObject.gameObject.animation.GetClip("Path_Move").length);
		// Layouts exist only for level 0 with difficulties 1 to 5. For any other combination,
		// playerNamesArray keeps its inspector value. ToBuiltin converts the pushed rows into a
		// string array.
		if (SelectionObjectScript.currentLevel == 0)
			if (SelectionObjectScript.difficulty == 1)
				playerNamesArray = (string[])setEnemiesPath1Dif1().ToBuiltin(typeof(string));
			else if (SelectionObjectScript.difficulty == 2)
				playerNamesArray = (string[])setEnemiesPath1Dif2().ToBuiltin(typeof(string));
			else if (SelectionObjectScript.difficulty == 3)
				playerNamesArray = (string[])setEnemiesPath1Dif3().ToBuiltin(typeof(string));
			else if (SelectionObjectScript.difficulty == 4)
				playerNamesArray = (string[])setEnemiesPath1Dif4().ToBuiltin(typeof(string));
			else if (SelectionObjectScript.difficulty == 5)
				playerNamesArray = (string[])setEnemiesPath1Dif5().ToBuiltin(typeof(string));
		// The slot arrays are created only when enemies[0] is assigned. Otherwise a message is
		// logged and they stay as they were.
		if (enemies[0] == null)
			Debug.Log("enemies[0] fehlt");
		else
		{
			enemyListPos = 0;
			enemySlotNormalizedTime = new float[enemyListSegments * enemyListSegmentEntries];
			enemySlotPosition = new float[enemyListSegments * enemyListSegmentEntries];
		}
		// Start hands this component to a LevelBuilder and runs that builder's enumerator as a
		// coroutine. Start completes only after that coroutine has finished.
		yield return StartCoroutine(new LevelBuilder(this).GetEnumerator());
	}

	/// <summary>
	/// Update runs every frame, even when timeScale is 0. That is why both the pause toggle and the
	/// input after a loss are handled here rather than in FixedUpdate.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.P))
		{
			// This flips the flag through integers: 1 - 1 = 0 and 1 - 0 = 1.
			isPaused = System.Convert.ToBoolean(1 - System.Convert.ToInt32(isPaused));
			if (isPaused)
				Time.timeScale = 0;
			else
				Time.timeScale = 1;
		}
		// The rest of Update only runs once the player has lost and the overlay opacity has
		// reached 1.
		if (brownopacity < 1.000f || !loosing)
			return;
		brownopacity = 1;
		// The game is slowed to 1% speed rather than frozen. The flag is set so this happens once.
		if (!isPaused)
		{
			isPaused = true;
			Time.timeScale = 0.010f;
		}
		// Time.timeScale is global and survives a scene load, so it is restored to 1 before each
		// LoadLevel. F returns to scene 1, and any touch loads scene 9.
		if (Input.GetKeyDown(KeyCode.F))
		{
			Time.timeScale = 1;
			Application.LoadLevel(1);
		}
		if (Input.touchCount > 0)
		{
			Time.timeScale = 1;
			Application.LoadLevel(9);
		}
	}

	/// <summary>
	/// FixedUpdate drives the game state each fixed step. It returns until Start has found the path
	/// dummy's script.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (pathDummyScript == null)
			return;
		// Several segments can be activated in one step if the dummy has moved past more than one
		// threshold. For example, with thresholds 0.01, 0.02 and 0.05 and a normalized time of
		// 0.03, segments 0 and 1 are activated and enemyListPos becomes 2.
		while (enemyListPos < enemyListSegments && enemyListAnimationTime[enemyListPos] < pathDummyScript.getNormalizedTime(levelPath))
		{
			for (int i = 0; i < enemyListSegmentEntries; i++)
				if (enemyList[enemyListPos * enemyListSegmentEntries + i] != null)
					enemyList[enemyListPos * enemyListSegmentEntries + i].gameObject.SetActiveRecursively(true);
			enemyListPos++;
		}
		// A bug spawns only when Random.value × 100 is above 99.985, a chance of about 0.015% per
		// step. With spawnedBugs checked as at most 2, no more than three bugs are created. At
		// Unity's default 0.02 s fixed step, that is about one spawn every 133 s on average.
		if (spawnedBugs <= 2 && !(UnityEngine.Random.value * 100f <= 99.985f))
		{
			UnityEngine.Object.Instantiate(Bug, transform.position, Quaternion.identity);
			spawnedBugs++;
		}
		// When the dummy passes 97% of the path, the speed is set to 0 and the remaining water is
		// saved scaled by the bucket level. For character 0 with 30 water and bucket level 2, that
		// is 30 × 16 × (0.88 + 0.12) = 480. Character 1 uses a factor of 12, and other character
		// values save nothing. This block runs only once because ending is set, and it is skipped
		// after a loss.
		if (!ending && pathDummyScript.getNormalizedTime(levelPath) > 0.970f && !loosing)
		{
			AdjustSpeed(0);
			currentSpeed = 0;
			if (PlayerPrefs.GetInt("selectedChara") == 0)
				PlayerPrefs.SetFloat("currentWater", KesselScript.waterAmount * (16 * (0.880f + KesselScript.WaterBucketLevel * 0.060f)));
			if (PlayerPrefs.GetInt("selectedChara") == 1)
				PlayerPrefs.SetFloat("currentWater", KesselScript.waterAmount * (12 * (0.880f + KesselScript.WaterBucketLevel * 0.060f)));
			ending = true;
			endFade = true;
		}
		// Writing !(waterAmount > 0) catches zero, negative values and NaN. Once set, loosing
		// stays true for the rest of the scene.
		if (!loosing && !(KesselScript.waterAmount > 0))
		{
			loosing = true;
			endFade = true;
		}
		// The opening fade lowers the opacity by 0.01 per step, so going from 1 to 0 takes about
		// 100 steps. It is clamped at 0 and then stops.
		if (startFade && !(brownopacity <= 0))
		{
			brownopacity -= 0.010f;
			if (!(brownopacity > 0))
			{
				startFade = false;
				brownopacity = 0;
			}
		}
		// The closing fade adds 0.015 per step, so going from 0 to at least 1 takes 67 steps.
		// After reaching the end of the path, the opacity is clamped to 1 and End_of_Line is
		// called. After a loss, it rises until it passes 1, and Update then holds it at 1.
		if (endFade && !(brownopacity > 1.000f))
		{
			brownopacity += 0.015f;
			if (brownopacity >= 1.000f && ending)
			{
				brownopacity = 1;
				End_of_Line();
			}
		}
	}

	/// <summary>
	/// Builds the row layout for level 0, difficulty 1, with 64 Push calls. Each call pushes one
	/// five-character string followed by an array of two more. The first and last calls are made up
	/// entirely of dashes. Start converts the result into playerNamesArray.
	/// </summary>
	virtual public Array setEnemiesPath1Dif1()
	{
		Array array = new Array();
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"----R", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "----r", "-r---" });
		array.Push((object)"-r---", new object[] { "-r-w-", "-----" });
		array.Push((object)"r----", new object[] { "----s", "---w-" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-w---", new object[] { "--r--", "-r---" });
		array.Push((object)"---s-", new object[] { "-----", "----r" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "---s-", "-----" });
		array.Push((object)"-s--r", new object[] { "-----", "---s-" });
		array.Push((object)"-----", new object[] { "--r--", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-r---" });
		array.Push((object)"-r---", new object[] { "r----", "--S--" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"r----", new object[] { "---r-", "---r-" });
		array.Push((object)"----S", new object[] { "---C-", "r-C--" });
		array.Push((object)"--r--", new object[] { "-----", "-----" });
		array.Push((object)"----W", new object[] { "----P", "----R" });
		array.Push((object)"-r-C-", new object[] { "--r--", "p----" });
		array.Push((object)"-----", new object[] { "R----", "-----" });
		array.Push((object)"-R---", new object[] { "-----", "---P-" });
		array.Push((object)"p----", new object[] { "wp---", "-r---" });
		array.Push((object)"-r---", new object[] { "---s-", "---R-" });
		array.Push((object)"----P", new object[] { "----P", "r----" });
		array.Push((object)"r--s-", new object[] { "-S---", "----P" });
		array.Push((object)"--R--", new object[] { "-----", "-r---" });
		array.Push((object)"---R-", new object[] { "r--s-", "---s-" });
		array.Push((object)"-r---", new object[] { "p----", "Wp---" });
		array.Push((object)"---Pw", new object[] { "--r--", "-----" });
		array.Push((object)"----s", new object[] { "-----", "--s--" });
		array.Push((object)"-----", new object[] { "---Pw", "p----" });
		array.Push((object)"---P-", new object[] { "-----", "-r---" });
		array.Push((object)"R----", new object[] { "-p---", "-----" });
		array.Push((object)"--r--", new object[] { "---r-", "S--P-" });
		array.Push((object)"p----", new object[] { "-r---", "-C---" });
		array.Push((object)"--C-r", new object[] { "r---P", "p---r" });
		array.Push((object)"-r--P", new object[] { "-----", "--R--" });
		array.Push((object)"-----", new object[] { "p-C--", "-----" });
		array.Push((object)"p--R-", new object[] { "-----", "--r--" });
		array.Push((object)"-s---", new object[] { "-r---", "---P-" });
		array.Push((object)"---Pw", new object[] { "-p--r", "-r---" });
		array.Push((object)"--R--", new object[] { "-----", "r----" });
		array.Push((object)"----R", new object[] { "--S--", "----P" });
		array.Push((object)"-p---", new object[] { "----P", "-----" });
		array.Push((object)"---r-", new object[] { "r----", "-p---" });
		array.Push((object)"r-S--", new object[] { "-S---", "-S---" });
		array.Push((object)"-----", new object[] { "-----", "---r-" });
		array.Push((object)"---r-", new object[] { "-----", "---r-" });
		array.Push((object)"-----", new object[] { "-p---", "-p---" });
		array.Push((object)"-r---", new object[] { "-----", "-----" });
		array.Push((object)"--S-r", new object[] { "---G-", "-----" });
		array.Push((object)"C--G-", new object[] { "r----", "--CG-" });
		array.Push((object)"-R---", new object[] { "--C--", "-----" });
		array.Push((object)"--r--", new object[] { "g--r-", "r----" });
		array.Push((object)"-r--s", new object[] { "-----", "-g---" });
		array.Push((object)"---r-", new object[] { "-r---", "-----" });
		array.Push((object)"-g---", new object[] { "-----", "----G" });
		array.Push((object)"-r---", new object[] { "---G-", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-r---" });
		array.Push((object)"----G", new object[] { "-r---", "-----" });
		array.Push((object)"r----", new object[] { "-----", "--R--" });
		array.Push((object)"--r--", new object[] { "--r--", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		return array;
	}

	/// <summary>
	/// Builds the layout for level 0, difficulty 2, with the same 64-call structure as difficulty
	/// 1. Some rows differ: in the tenth call, the last string "-----" becomes "r----".
	/// </summary>
	virtual public Array setEnemiesPath1Dif2()
	{
		Array array = new Array();
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"----R", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "----r", "-r---" });
		array.Push((object)"-r---", new object[] { "-r-w-", "-----" });
		array.Push((object)"r----", new object[] { "----s", "---w-" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-w---", new object[] { "--r--", "-r---" });
		array.Push((object)"---s-", new object[] { "-----", "----r" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "---s-", "r----" });
		array.Push((object)"-s--r", new object[] { "-----", "---s-" });
		array.Push((object)"-----", new object[] { "--r--", "-----" });
		array.Push((object)"---r-", new object[] { "-----", "-r---" });
		array.Push((object)"-r---", new object[] { "r---r", "--S--" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"r----", new object[] { "---r-", "---r-" });
		array.Push((object)"----S", new object[] { "---C-", "r-C--" });
		array.Push((object)"--r--", new object[] { "-----", "-----" });
		array.Push((object)"----W", new object[] { "----P", "-r--R" });
		array.Push((object)"-r-C-", new object[] { "--r--", "p----" });
		array.Push((object)"-----", new object[] { "R----", "-----" });
		array.Push((object)"-R---", new object[] { "---r-", "---P-" });
		array.Push((object)"p---r", new object[] { "wp---", "-r---" });
		array.Push((object)"-r---", new object[] { "---s-", "---R-" });
		array.Push((object)"----P", new object[] { "----P", "r----" });
		array.Push((object)"r--s-", new object[] { "-S---", "----P" });
		array.Push((object)"--R--", new object[] { "-----", "-r---" });
		array.Push((object)"---R-", new object[] { "r--s-", "---s-" });
		array.Push((object)"-r---", new object[] { "p----", "Wp---" });
		array.Push((object)"---Pw", new object[] { "--r--", "-----" });
		array.Push((object)"----s", new object[] { "-----", "--s--" });
		array.Push((object)"-----", new object[] { "---Pw", "p----" });
		array.Push((object)"---P-", new object[] { "-----", "-r---" });
		array.Push((object)"R----", new object[] { "-p---", "-----" });
		array.Push((object)"--r--", new object[] { "---r-", "S--P-" });
		array.Push((object)"p----", new object[] { "-r---", "-C---" });
		array.Push((object)"--C-r", new object[] { "r---P", "p---r" });
		array.Push((object)"-r--P", new object[] { "-----", "--R--" });
		array.Push((object)"-----", new object[] { "p-C--", "-----" });
		array.Push((object)"p--R-", new object[] { "-----", "--r--" });
		array.Push((object)"-s---", new object[] { "-r---", "---P-" });
		array.Push((object)"---Pw", new object[] { "-p--r", "-r---" });
		array.Push((object)"--R--", new object[] { "---S-", "r----" });
		array.Push((object)"----R", new object[] { "--S--", "--S-P" });
		array.Push((object)"-p---", new object[] { "----P", "-----" });
		array.Push((object)"---r-", new object[] { "r----", "-p---" });
		array.Push((object)"r-S--", new object[] { "-S---", "-S---" });
		array.Push((object)"---S-", new object[] { "-----", "---r-" });
		array.Push((object)"---r-", new object[] { "-----", "---r-" });
		array.Push((object)"-----", new object[] { "-p---", "-p---" });
		array.Push((object)"-r---", new object[] { "-----", "-----" });
		array.Push((object)"--S-r", new object[] { "---G-", "-----" });
		array.Push((object)"C--G-", new object[] { "r----", "--CG-" });
		array.Push((object)"-R---", new object[] { "--C--", "-----" });
		array.Push((object)"--r--", new object[] { "g--r-", "r----" });
		array.Push((object)"-r--s", new object[] { "-----", "-g---" });
		array.Push((object)"---r-", new object[] { "-r---", "--c--" });
		array.Push((object)"-g--c", new object[] { "c----", "----G" });
		array.Push((object)"-r---", new object[] { "---G-", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-r---" });
		array.Push((object)"----G", new object[] { "-r---", "-----" });
		array.Push((object)"r----", new object[] { "-----", "--R--" });
		array.Push((object)"--r--", new object[] { "--r--", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		return array;
	}

	/// <summary>
	/// Builds the layout for level 0, difficulty 3, with 64 calls. It starts from the difficulty 2
	/// rows and changes further entries, such as the fifteenth call's first string, which becomes
	/// "---s-".
	/// </summary>
	virtual public Array setEnemiesPath1Dif3()
	{
		Array array = new Array();
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"----R", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "----r", "-r---" });
		array.Push((object)"-r---", new object[] { "-r-w-", "-----" });
		array.Push((object)"r----", new object[] { "----s", "---w-" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-w---", new object[] { "--r--", "-r---" });
		array.Push((object)"---s-", new object[] { "-----", "----r" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "---s-", "r----" });
		array.Push((object)"-s--r", new object[] { "-----", "---s-" });
		array.Push((object)"-----", new object[] { "--r--", "-----" });
		array.Push((object)"---r-", new object[] { "-----", "-r---" });
		array.Push((object)"-r---", new object[] { "r-s-r", "--S--" });
		array.Push((object)"---s-", new object[] { "-----", "-----" });
		array.Push((object)"r----", new object[] { "---r-", "-s-r-" });
		array.Push((object)"----S", new object[] { "---C-", "r-C--" });
		array.Push((object)"--r--", new object[] { "-----", "-----" });
		array.Push((object)"----W", new object[] { "----P", "-r--R" });
		array.Push((object)"-r-C-", new object[] { "--r--", "p----" });
		array.Push((object)"-----", new object[] { "R----", "-----" });
		array.Push((object)"-R---", new object[] { "---r-", "---P-" });
		array.Push((object)"p---r", new object[] { "wp---", "-r---" });
		array.Push((object)"-r---", new object[] { "---s-", "---R-" });
		array.Push((object)"----P", new object[] { "----P", "r----" });
		array.Push((object)"r--s-", new object[] { "-S---", "----P" });
		array.Push((object)"--R--", new object[] { "-----", "-r---" });
		array.Push((object)"---R-", new object[] { "r--s-", "---s-" });
		array.Push((object)"-r---", new object[] { "p----", "Wp---" });
		array.Push((object)"---Pw", new object[] { "--r--", "---r-" });
		array.Push((object)"----s", new object[] { "-----", "--s--" });
		array.Push((object)"r----", new object[] { "-r-Pw", "p----" });
		array.Push((object)"-c-P-", new object[] { "---c-", "-r---" });
		array.Push((object)"R----", new object[] { "-p---", "---c-" });
		array.Push((object)"--r--", new object[] { "---r-", "S--P-" });
		array.Push((object)"p----", new object[] { "-r---", "-C---" });
		array.Push((object)"--C-r", new object[] { "r---P", "p---r" });
		array.Push((object)"-r--P", new object[] { "-----", "--R--" });
		array.Push((object)"-----", new object[] { "p-C--", "-----" });
		array.Push((object)"p--R-", new object[] { "-----", "--r--" });
		array.Push((object)"-s---", new object[] { "-r---", "---P-" });
		array.Push((object)"---Pw", new object[] { "-p--r", "-r---" });
		array.Push((object)"--R--", new object[] { "---S-", "r----" });
		array.Push((object)"r---R", new object[] { "--S--", "--S-P" });
		array.Push((object)"-p---", new object[] { "----P", "---r-" });
		array.Push((object)"---r-", new object[] { "r----", "-p---" });
		array.Push((object)"r-S--", new object[] { "-S---", "-S---" });
		array.Push((object)"---S-", new object[] { "--r--", "---r-" });
		array.Push((object)"---r-", new object[] { "-----", "---r-" });
		array.Push((object)"-----", new object[] { "-p---", "-p---" });
		array.Push((object)"-r---", new object[] { "-----", "-----" });
		array.Push((object)"--S-r", new object[] { "---G-", "-----" });
		array.Push((object)"C--G-", new object[] { "r----", "--CG-" });
		array.Push((object)"-R---", new object[] { "--C--", "-----" });
		array.Push((object)"--r--", new object[] { "g--r-", "r----" });
		array.Push((object)"-r--s", new object[] { "-----", "-g---" });
		array.Push((object)"---r-", new object[] { "-r---", "--c--" });
		array.Push((object)"-g--c", new object[] { "c----", "----G" });
		array.Push((object)"-r---", new object[] { "---G-", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-r---" });
		array.Push((object)"----G", new object[] { "-r---", "-----" });
		array.Push((object)"r----", new object[] { "-----", "--R--" });
		array.Push((object)"--r--", new object[] { "--r--", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		return array;
	}

	/// <summary>
	/// Builds the layout for level 0, difficulty 4, with 64 calls. Compared with difficulty 3, more
	/// rows have characters other than dashes. For example, the fourth call's last string becomes
	/// "---r-".
	/// </summary>
	virtual public Array setEnemiesPath1Dif4()
	{
		Array array = new Array();
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"----R", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "----r", "-r---" });
		array.Push((object)"-r---", new object[] { "-r-w-", "---r-" });
		array.Push((object)"r--r-", new object[] { "----s", "---w-" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-w---", new object[] { "--r--", "-r---" });
		array.Push((object)"---s-", new object[] { "r----", "----r" });
		array.Push((object)"-----", new object[] { "---r-", "---r-" });
		array.Push((object)"--r--", new object[] { "---s-", "r----" });
		array.Push((object)"-s--r", new object[] { "-----", "---s-" });
		array.Push((object)"-----", new object[] { "--r--", "-----" });
		array.Push((object)"---r-", new object[] { "-----", "-r---" });
		array.Push((object)"-r---", new object[] { "r-s-r", "--S--" });
		array.Push((object)"---s-", new object[] { "-----", "-----" });
		array.Push((object)"r----", new object[] { "---r-", "-s-r-" });
		array.Push((object)"----S", new object[] { "---C-", "r-C--" });
		array.Push((object)"--r--", new object[] { "-----", "-----" });
		array.Push((object)"----W", new object[] { "----P", "-r--R" });
		array.Push((object)"-r-C-", new object[] { "--r--", "p----" });
		array.Push((object)"-----", new object[] { "R----", "--s--" });
		array.Push((object)"-R-s-", new object[] { "-s-r-", "---P-" });
		array.Push((object)"p---r", new object[] { "wp---", "-r---" });
		array.Push((object)"-r---", new object[] { "---s-", "---R-" });
		array.Push((object)"----P", new object[] { "----P", "r----" });
		array.Push((object)"r--s-", new object[] { "-S---", "----P" });
		array.Push((object)"--R--", new object[] { "-----", "-r---" });
		array.Push((object)"---R-", new object[] { "r--s-", "---s-" });
		array.Push((object)"-r---", new object[] { "p----", "Wp---" });
		array.Push((object)"---Pw", new object[] { "--r--", "---r-" });
		array.Push((object)"----s", new object[] { "-----", "--s--" });
		array.Push((object)"r----", new object[] { "-r-Pw", "p----" });
		array.Push((object)"-c-P-", new object[] { "---c-", "-r---" });
		array.Push((object)"R----", new object[] { "-p---", "---c-" });
		array.Push((object)"--r--", new object[] { "---r-", "S--P-" });
		array.Push((object)"p----", new object[] { "-r---", "-C---" });
		array.Push((object)"--C-r", new object[] { "r---P", "p---r" });
		array.Push((object)"-r--P", new object[] { "-----", "--R--" });
		array.Push((object)"-----", new object[] { "p-C--", "-----" });
		array.Push((object)"p--R-", new object[] { "-----", "--r--" });
		array.Push((object)"-s---", new object[] { "-r---", "---P-" });
		array.Push((object)"---Pw", new object[] { "-p--r", "-r---" });
		array.Push((object)"--R--", new object[] { "---S-", "r----" });
		array.Push((object)"r---R", new object[] { "--S--", "--S-P" });
		array.Push((object)"-p---", new object[] { "----P", "---r-" });
		array.Push((object)"---r-", new object[] { "r----", "-p---" });
		array.Push((object)"r-S--", new object[] { "-S---", "-S---" });
		array.Push((object)"---S-", new object[] { "--r--", "---r-" });
		array.Push((object)"--cr-", new object[] { "---c-", "---r-" });
		array.Push((object)"-----", new object[] { "-p---", "-p---" });
		array.Push((object)"-r---", new object[] { "-----", "--c--" });
		array.Push((object)"--S-r", new object[] { "---G-", "-----" });
		array.Push((object)"C--G-", new object[] { "r----", "--CG-" });
		array.Push((object)"-R---", new object[] { "--C--", "-----" });
		array.Push((object)"--r--", new object[] { "g--r-", "r----" });
		array.Push((object)"-r--s", new object[] { "-----", "-g---" });
		array.Push((object)"---r-", new object[] { "-r---", "--c--" });
		array.Push((object)"-g--c", new object[] { "c----", "----G" });
		array.Push((object)"-r---", new object[] { "---G-", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-r---" });
		array.Push((object)"----G", new object[] { "-r---", "-----" });
		array.Push((object)"r----", new object[] { "-----", "--R--" });
		array.Push((object)"--r--", new object[] { "--r--", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		return array;
	}

	/// <summary>
	/// Builds the layout for level 0, difficulty 5, with 64 calls. It changes some difficulty 4
	/// rows, such as the eighteenth call, whose second string becomes "-r---".
	/// </summary>
	virtual public Array setEnemiesPath1Dif5()
	{
		Array array = new Array();
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"----R", new object[] { "-----", "-----" });
		array.Push((object)"-----", new object[] { "----r", "-r---" });
		array.Push((object)"-r---", new object[] { "-r-w-", "---r-" });
		array.Push((object)"r--r-", new object[] { "----s", "---w-" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		array.Push((object)"-w---", new object[] { "--r--", "-r---" });
		array.Push((object)"---s-", new object[] { "r----", "----r" });
		array.Push((object)"-----", new object[] { "---r-", "---r-" });
		array.Push((object)"--r--", new object[] { "---s-", "r----" });
		array.Push((object)"-s--r", new object[] { "-----", "---s-" });
		array.Push((object)"-----", new object[] { "--r--", "-----" });
		array.Push((object)"---r-", new object[] { "-----", "-r---" });
		array.Push((object)"-r---", new object[] { "r-s-r", "--S--" });
		array.Push((object)"---s-", new object[] { "-----", "-----" });
		array.Push((object)"r----", new object[] { "---r-", "-s-r-" });
		array.Push((object)"----S", new object[] { "---C-", "r-C--" });
		array.Push((object)"--r--", new object[] { "-r---", "-----" });
		array.Push((object)"----W", new object[] { "----P", "-r--R" });
		array.Push((object)"-r-C-", new object[] { "--r--", "p----" });
		array.Push((object)"--r--", new object[] { "R----", "--s--" });
		array.Push((object)"-R-s-", new object[] { "-s-r-", "r--P-" });
		array.Push((object)"p---r", new object[] { "wp---", "-r---" });
		array.Push((object)"-r---", new object[] { "---s-", "---R-" });
		array.Push((object)"----P", new object[] { "----P", "r----" });
		array.Push((object)"r--s-", new object[] { "-S---", "----P" });
		array.Push((object)"--R--", new object[] { "--c--", "-rc--" });
		array.Push((object)"---R-", new object[] { "r--s-", "---s-" });
		array.Push((object)"-r---", new object[] { "p----", "Wp---" });
		array.Push((object)"---Pw", new object[] { "--r--", "---r-" });
		array.Push((object)"--c-s", new object[] { "-----", "--s--" });
		array.Push((object)"r----", new object[] { "-r-Pw", "p----" });
		array.Push((object)"-c-P-", new object[] { "---c-", "-r-r-" });
		array.Push((object)"R----", new object[] { "-p---", "---c-" });
		array.Push((object)"--r--", new object[] { "---r-", "S--P-" });
		array.Push((object)"p----", new object[] { "-r---", "-C---" });
		array.Push((object)"--C-r", new object[] { "r---P", "p---r" });
		array.Push((object)"-r--P", new object[] { "---r-", "--R--" });
		array.Push((object)"--r--", new object[] { "p-C--", "-----" });
		array.Push((object)"p--R-", new object[] { "-----", "--r--" });
		array.Push((object)"-s---", new object[] { "-r---", "---P-" });
		array.Push((object)"---Pw", new object[] { "-p--r", "-r---" });
		array.Push((object)"--R--", new object[] { "---S-", "r----" });
		array.Push((object)"r---R", new object[] { "--S--", "--S-P" });
		array.Push((object)"-p---", new object[] { "----P", "---r-" });
		array.Push((object)"---r-", new object[] { "r----", "-p---" });
		array.Push((object)"r-S--", new object[] { "-S---", "-S---" });
		array.Push((object)"---S-", new object[] { "--r--", "---r-" });
		array.Push((object)"--cr-", new object[] { "---c-", "---r-" });
		array.Push((object)"-----", new object[] { "-p---", "-p---" });
		array.Push((object)"-r---", new object[] { "-----", "--c--" });
		array.Push((object)"--S-r", new object[] { "---G-", "-----" });
		array.Push((object)"C--G-", new object[] { "r----", "--CG-" });
		array.Push((object)"-R---", new object[] { "--C--", "-----" });
		array.Push((object)"--r--", new object[] { "g--r-", "r----" });
		array.Push((object)"-r--s", new object[] { "-----", "-g---" });
		array.Push((object)"---r-", new object[] { "-r---", "--c--" });
		array.Push((object)"-g--c", new object[] { "c----", "----G" });
		array.Push((object)"-r---", new object[] { "---G-", "--s--" });
		array.Push((object)"--s--", new object[] { "-----", "-r---" });
		array.Push((object)"----G", new object[] { "-r---", "-----" });
		array.Push((object)"r----", new object[] { "---s-", "--R--" });
		array.Push((object)"--r--", new object[] { "--r--", "-----" });
		array.Push((object)"-----", new object[] { "-----", "-----" });
		return array;
	}

	/// <summary>
	/// Unity creates MonoBehaviour instances itself, so the constructor does no setup beyond
	/// setting debug.
	/// </summary>
	public Script_GameLogic()
	{
		debug = true;
	}
}
