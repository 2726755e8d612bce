/*
 * Builds a level through a one-shot coroutine generator: each enumeration gets a fresh Enumerator
 * whose first MoveNext does the work. It reads the chosen route and the saved water total, picks
 * one of eleven enemy tables for that route, and places every enemy from the table along the
 * route, hidden and filed in the game logic's segmented enemyList. It then samples every route
 * clip into one path mesh and puts the path dummy back at the start of the chosen route. When a
 * Persistent_Ressource object exists, it yields the sponsor image load and applies it on the next
 * call. The last step splits the saved player names and ends the enumerator.
 */
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class Script_GameLogic : MonoBehaviour {
    internal sealed partial class LevelBuilder : GenericGenerator<Coroutine> {
        /// <summary>
        /// The game logic whose fields the build reads and fills; every Enumerator gets this same
        /// instance.
        /// </summary>
        internal Script_GameLogic gameLogic;

        public LevelBuilder(Script_GameLogic gameLogic) {
            this.gameLogic = gameLogic;
        }

        /// <summary>
        /// Each call returns a new Enumerator starting from its first state, so enumerating twice
        /// builds the level twice.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator() {
            return new Enumerator(gameLogic);
        }

        internal sealed partial class Enumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
            internal Script_GameLogic gameLogic;
            internal GameObject persistentResource;
            internal GameObject[] huts;
            /// <summary>
            /// Working values of the build kept on the enumerator: lastSegment and slot carry
            /// across rows while enemyList fills, and vertexCount carries across all routes of the
            /// mesh.
            /// </summary>
            internal int i, difficulty, blockCount, lastSegment, slot, alternative, row, segment, j, letterIndex, pointCount, vertexCount;
            internal string enemyLetters, pattern, playerNames;
            internal UnityScript.Lang.Array enemyTable, vertexList, triangleList, normalList, uvList;
            internal float normalizedTime, pointTime, scaleX;
            internal Vector3 laneOffset, spawnPosition, pathOffset, scale;
            internal Transform enemy;
            internal Script_Spawn_Despawn spawnDespawn;
            internal Script_Enemy_Entgegenkommend oncomingEnemy;
            internal Mesh mesh;
            internal Vector3[] vertices, normals;
            internal int[] triangles;
            internal Vector2[] uvs;
            internal MeshFilter meshFilter;

            public Enumerator(Script_GameLogic gameLogic) {
                this.gameLogic = gameLogic;
            }


            /// <summary>
            /// State 1 means finished, and state 2 means the sponsor load has been waited for; any
            /// other state runs the whole build in this call.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                case 1: { return false; }
                case 2: { return ApplySponsorTexture(); }
                }
                // Turns off autorotation of the on-screen keyboard for all four orientations and
                // stops the screen from dimming during the level.
                iPhoneKeyboard.autorotateToPortrait = false;
                iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
                iPhoneKeyboard.autorotateToLandscapeRight = false;
                iPhoneKeyboard.autorotateToLandscapeLeft = false;
                iPhoneSettings.screenCanDarken = false;
                // These lookups need objects of exactly these names in the scene; a missing one
                // gives null, and the GetComponent call after it throws.
                gameLogic.LanguageObject = GameObject.Find("Singleton_LanguageAssets");
                gameLogic.LanguageFile = ((Script_Language)(gameLogic.LanguageObject.GetComponent("Script_Language")));
                gameLogic.Kessel = GameObject.Find("WaterBucket");
                gameLogic.KesselScript = ((Script_Water)(gameLogic.Kessel.GetComponent("Script_Water")));
                // This may be null when no scene has made the object; the sponsor step at the end
                // is then skipped.
                persistentResource = GameObject.Find("Persistent_Ressource");
                gameLogic.NewTachoSpacing = 10;
                // With a Persister the route comes from its levelPath. Outside debug the saved
                // levelPath pref replaces it straight after, so the Persister's value only counts
                // in debug.
                if (GameObject.Find("Persister") != null) {
                    gameLogic.SelectionObject = GameObject.Find("Persister");
                    gameLogic.SelectionObjectScript = ((Script_PersistentFacts)(gameLogic.SelectionObject.GetComponent("Script_PersistentFacts")));
                    gameLogic.levelPath = gameLogic.SelectionObjectScript.levelPath;
                }
                if (gameLogic.debug) {
                    // Debug forces a water total of 5022.4, which gives difficulty floor(5022.4 /
                    // 50) = 100 and so the eleventh table.
                    PlayerPrefs.SetFloat("WaterTotal", 5022.4f);
                }
                else {
                    gameLogic.levelPath = PlayerPrefs.GetInt("levelPath");
                }
                // Every object tagged Hut turns to the route's angle, so hutAngles needs an entry
                // for each levelPath.
                huts = GameObject.FindGameObjectsWithTag("Hut");
                i = 0;
                for (; i < huts.Length; i++) {
                    huts[i].transform.eulerAngles = gameLogic.hutAngles[gameLogic.levelPath];
                }
                gameLogic.isPaused = false;
                gameLogic.pathDummyScript = (gameLogic.pathDummy.GetComponent(typeof(Script_Pathdummy)) as Script_Pathdummy);
                gameLogic.EndingPosition = GameObject.Find("Sponsor").transform.position;
                // Puts the path dummy on the chosen route before any sampling.
                gameLogic.pathDummyScript.init(gameLogic.levelPath);
                // A pattern letter's index here picks the prefab as enemies[index / 2] and its
                // side by index % 2: 'S' at 3 is the unmirrored enemies[1], and 's' at 2 is the
                // mirrored one. A '?' matches the first '?', index 8, and a letter not in the
                // string leaves its lane empty.
                enemyLetters = "aAsSrRwW?GlL?P?ChH?p?g?c";
                // There is one difficulty step per 50 water. Totals below 50 give 0 and the first
                // table, 120 gives 2 and the third table, and 500 or more gives the eleventh; a
                // negative total also falls through to the eleventh.
                difficulty = ((int)Mathf.Floor(PlayerPrefs.GetFloat("WaterTotal")/50));
                enemyTable = null;
                // Routes 0, 1 and 2 use the Path1, Path2 and Path3 tables. Any other levelPath
                // leaves enemyTable null, and its length read below throws.
                if (gameLogic.levelPath==0) {
                    print(PlayerPrefs.GetFloat("WaterTotal"));
                    checked {
                        if (difficulty == 0) {
                            enemyTable = gameLogic.setEnemiesPath1Dif1();
                        }
                        else {
                            if (difficulty == 1) {
                                enemyTable = gameLogic.setEnemiesPath1Dif2();
                            }
                            else {
                                if (difficulty == 2) {
                                    enemyTable = gameLogic.setEnemiesPath1Dif3();
                                }
                                else {
                                    if (difficulty == 3) {
                                        enemyTable = gameLogic.setEnemiesPath1Dif4();
                                    }
                                    else {
                                        if (difficulty == 4) {
                                            enemyTable = gameLogic.setEnemiesPath1Dif5();
                                        }
                                        else {
                                            if (difficulty == 5) {
                                                enemyTable = gameLogic.setEnemiesPath1Dif6();
                                            }
                                            else {
                                                if (difficulty == 6) {
                                                    enemyTable = gameLogic.setEnemiesPath1Dif7();
                                                }
                                                else {
                                                    if (difficulty == 7) {
                                                        enemyTable = gameLogic.setEnemiesPath1Dif8();
                                                    }
                                                    else {
                                                        if (difficulty == 8) {
                                                            enemyTable = gameLogic.setEnemiesPath1Dif9();
                                                        }
                                                        else {
                                                            if (difficulty == 9) {
                                                                enemyTable = gameLogic.setEnemiesPath1Dif10();
                                                            }
                                                            else {
                                                                enemyTable = gameLogic.setEnemiesPath1Dif11();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    print(difficulty);
                }
                else {
                    if (gameLogic.levelPath==1) {
                        checked {
                            if (difficulty == 0) {
                                enemyTable = gameLogic.setEnemiesPath2Dif1();
                            }
                            else {
                                if (difficulty == 1) {
                                    enemyTable = gameLogic.setEnemiesPath2Dif2();
                                }
                                else {
                                    if (difficulty == 2) {
                                        enemyTable = gameLogic.setEnemiesPath2Dif3();
                                    }
                                    else {
                                        if (difficulty == 3) {
                                            enemyTable = gameLogic.setEnemiesPath2Dif4();
                                        }
                                        else {
                                            if (difficulty == 4) {
                                                enemyTable = gameLogic.setEnemiesPath2Dif5();
                                            }
                                            else {
                                                if (difficulty == 5) {
                                                    enemyTable = gameLogic.setEnemiesPath2Dif6();
                                                }
                                                else {
                                                    if (difficulty == 6) {
                                                        enemyTable = gameLogic.setEnemiesPath2Dif7();
                                                    }
                                                    else {
                                                        if (difficulty == 7) {
                                                            enemyTable = gameLogic.setEnemiesPath2Dif8();
                                                        }
                                                        else {
                                                            if (difficulty == 8) {
                                                                enemyTable = gameLogic.setEnemiesPath2Dif9();
                                                            }
                                                            else {
                                                                if (difficulty == 9) {
                                                                    enemyTable = gameLogic.setEnemiesPath2Dif10();
                                                                }
                                                                else {
                                                                    enemyTable = gameLogic.setEnemiesPath2Dif11();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        print(difficulty);
                    }
                    else {
                        if (gameLogic.levelPath==2) {
                            checked {
                                if (difficulty == 0) {
                                    enemyTable = gameLogic.setEnemiesPath3Dif1();
                                }
                                else {
                                    if (difficulty == 1) {
                                        enemyTable = gameLogic.setEnemiesPath3Dif2();
                                    }
                                    else {
                                        if (difficulty == 2) {
                                            enemyTable = gameLogic.setEnemiesPath3Dif3();
                                        }
                                        else {
                                            if (difficulty == 3) {
                                                enemyTable = gameLogic.setEnemiesPath3Dif4();
                                            }
                                            else {
                                                if (difficulty == 4) {
                                                    enemyTable = gameLogic.setEnemiesPath3Dif5();
                                                }
                                                else {
                                                    if (difficulty == 5) {
                                                        enemyTable = gameLogic.setEnemiesPath3Dif6();
                                                    }
                                                    else {
                                                        if (difficulty == 6) {
                                                            enemyTable = gameLogic.setEnemiesPath3Dif7();
                                                        }
                                                        else {
                                                            if (difficulty == 7) {
                                                                enemyTable = gameLogic.setEnemiesPath3Dif8();
                                                            }
                                                            else {
                                                                if (difficulty == 8) {
                                                                    enemyTable = gameLogic.setEnemiesPath3Dif9();
                                                                }
                                                                else {
                                                                    if (difficulty == 9) {
                                                                        enemyTable = gameLogic.setEnemiesPath3Dif10();
                                                                    }
                                                                    else {
                                                                        enemyTable = gameLogic.setEnemiesPath3Dif11();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The table is row-major, with three alternative columns per row and eight rows
                // per block. So 240 cells make 10 blocks, and cells past the last whole block are
                // not used.
                blockCount = enemyTable.length / 3 / 8;
                // enemyList is one flat array of enemyListSegments runs, each
                // enemyListSegmentEntries long; a segment's enemies start at segment *
                // enemyListSegmentEntries.
                gameLogic.enemyList = new Transform[gameLogic.enemyListSegments*gameLogic.enemyListSegmentEntries];
                gameLogic.enemyListAnimationTime = new float[gameLogic.enemyListSegments];
                i = 0;
                for (; i < gameLogic.enemyListSegments; i++) {
                    checked {
                        // Each segment gets a start time of i / segments - 0.2. With 10 segments
                        // that is -0.2, -0.1, 0, 0.1 and so on, and segments at 0 or below later
                        // get InitAndHide(1).
                        gameLogic.enemyListAnimationTime[i] = (float)i/gameLogic.enemyListSegments-0.2f;
                    }
                }
                // A value no segment can take, so the first row always starts at slot 0.
                lastSegment = -423423;
                slot = 0;
                i = 0;
                while (i < blockCount) {
                    checked {
                        // One random column, 0, 1 or 2, per block; all eight rows of the block use
                        // it.
                        alternative = ((int)(UnityEngine.Random.value*2.999999f));
                        row = 0;
                        while (row < 8) {
                            // Spreads the rows evenly from normalizedStart towards normalizedEnd
                            // without reaching it: with 10 blocks, a start of 0.1 and an end of
                            // 0.9, row 40 gets 40 / 80 * 0.8 + 0.1 = 0.5.
                            normalizedTime = ((float)(i*8+row)/(blockCount*8f)*(gameLogic.normalizedEnd-gameLogic.normalizedStart)+gameLogic.normalizedStart);
                            object cell = enemyTable[(i*8+row)*3+alternative];
                            // A cell that is not a string is coerced to one before it is read as a
                            // pattern.
                            if (!(cell is string)) {
                                cell = Boo.Lang.Runtime.RuntimeServices.Coerce(cell, typeof(string));
                            }
                            pattern = (string)cell;
                            // The 0.001 keeps a time of 1 inside the last segment. With 10
                            // segments, 0.5 gives 4.9995 and segment 4, and 1 gives 9.99 and
                            // segment 9.
                            segment = ((int)(normalizedTime*(gameLogic.enemyListSegments- 0.001f)));
                            // slot counts the enemies placed so far in the segment and restarts
                            // when the segment changes. A segment may hold at most
                            // enemyListSegmentEntries of them, or later ones fill the next
                            // segment's run.
                            if (segment != lastSegment) {
                                lastSegment = segment;
                                slot = 0;
                            }
                            // Moves the path dummy and its target to this time and samples both
                            // before lookAt, so the dummy's position and right vector below belong
                            // to this row.
                            gameLogic.pathDummyScript.setFrame(normalizedTime, gameLogic.levelPath);
                            gameLogic.pathDummy.animation.Sample();
                            gameLogic.pathDummyTarget.animation.Sample();
                            gameLogic.pathDummyScript.lookAt();
                            j = 0;
                            // Each pattern has five lanes, left to right, so it must hold at least
                            // five characters. Lane j sits (j - 2) * 1.1 along the dummy's right,
                            // from -2.2 to 2.2.
                            while (j < 5) {
                                letterIndex = enemyLetters.IndexOf(pattern[j], 0);
                                if (letterIndex >= 0) {
                                    laneOffset = ((gameLogic.pathDummy.right*(j-2))*1.1f);
                                    spawnPosition = (gameLogic.pathDummy.position+laneOffset);
                                    // Every lane enemy spawns at height -1, whatever the route's
                                    // height.
                                    spawnPosition.y = -1;
                                    enemy = null;
                                    // Only index 15, 'C', reaches enemies[7], because IndexOf
                                    // never returns the '?' at 14. That enemy is placed at the
                                    // path dummy script's own position and rotation instead of in
                                    // a lane.
                                    if (letterIndex/2 == 7) {
                                        enemy = ((Transform)UnityEngine.Object.Instantiate(gameLogic.enemies[letterIndex/2], gameLogic.pathDummyScript.GetPos(), gameLogic.pathDummyScript.GetRot()));
                                    }
                                    else {
                                        enemy = ((Transform)UnityEngine.Object.Instantiate(gameLogic.enemies[letterIndex/2], spawnPosition, gameLogic.pathDummy.rotation));
                                    }
                                    // Even indices, which are the lowercase letters and '?',
                                    // multiply the x scale by -1 and so mirror the enemy; odd
                                    // indices, the uppercase letters, keep it.
                                    scaleX = enemy.transform.localScale.x*(letterIndex%2*2-1);
                                    scale = enemy.transform.localScale;
                                    scale.x = scaleX;
                                    enemy.transform.localScale = scale;
                                    enemy.gameObject.AddComponent(typeof(Script_Spawn_Despawn));
                                    spawnDespawn = (enemy.GetComponent(typeof(Script_Spawn_Despawn)) as Script_Spawn_Despawn);
                                    // Enemies in segments whose start time is 0 or below are
                                    // passed 1; all others are passed 0.
                                    spawnDespawn.InitAndHide(gameLogic.enemyListAnimationTime[segment]<=0 ? 1 : 0.0f);
                                    oncomingEnemy = (enemy.GetComponent(typeof(Script_Enemy_Entgegenkommend)) as Script_Enemy_Entgegenkommend);
                                    // Only enemies carrying Script_Enemy_Entgegenkommend get their
                                    // lane offset, the route name, the time, the speed and the
                                    // dummy's position.
                                    if (oncomingEnemy) {
                                        oncomingEnemy.Init(1.1f*(j-2), gameLogic.pathDummyScript.GetName(gameLogic.levelPath), normalizedTime, gameLogic.pathDummyScript.GetSpeed(gameLogic.levelPath), gameLogic.pathDummyScript.GetPos());
                                    }
                                    gameLogic.enemyList[segment*gameLogic.enemyListSegmentEntries+slot] = enemy;
                                    // Each placed enemy is filed in its segment's run, then
                                    // deactivated together with its children.
                                    enemy.gameObject.SetActiveRecursively(false);
                                    slot++;
                                }
                                j++;
                            }
                            row++;
                        }
                        i++;
                    }
                }
                // Builds the path mesh from 100 samples on each route clip, with all routes in one
                // mesh. For each route the first two samples form a start cap, the middle samples
                // a strip and the last two an end cap. That is 204 vertices and 198 triangles per
                // route, or 612 and 594 for three routes.
                pointCount = 100;
                mesh = new Mesh();
                vertexList = new UnityScript.Lang.Array();
                triangleList = new UnityScript.Lang.Array();
                normalList = new UnityScript.Lang.Array();
                uvList = new UnityScript.Lang.Array();
                vertexCount = 0;
                // The path lies 1.75 below the dummy and pathWidth to either side of it.
                pathOffset = new Vector3(0, -1.75f, 0);
                j = 0;
                while (j < gameLogic.pathDummyScript.levelPathClips.Length) {
                    // Every route is built, not only the chosen one, so the dummy is put on each
                    // clip in turn.
                    gameLogic.pathDummyScript.init(j);
                    i = 0;
                    while (i < pointCount) {
                        checked {
                            // Samples run from normalizedStart to normalizedEnd inclusive: i = 0
                            // gives the start and i = 99 gives the end.
                            pointTime = ((float)i/(pointCount-1f)*(gameLogic.normalizedEnd-gameLogic.normalizedStart)+gameLogic.normalizedStart);
                            gameLogic.pathDummyScript.setFrame(pointTime, j);
                            gameLogic.pathDummyScript.lookAt();
                            gameLogic.pathDummy.animation.Sample();
                            gameLogic.pathDummyTarget.animation.Sample();
                            if (i==0) {
                                // The first pair opens a new route with cap coordinates and no
                                // triangles, so no triangle ever joins two routes.
                                vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                normalList.Push(Vector3.up);
                                normalList.Push(Vector3.up);
                                uvList.Push(new Vector2(0.5f, 0.5f));
                                uvList.Push(new Vector2(1, 0.5f));
                                vertexCount += 2;
                            }
                            else {
                                // Sample 1 adds a cap pair joined by two triangles to the first
                                // pair, covering u 0.5 to 1 and v 0.5 to 1. It then adds a second
                                // pair in the same place with strip coordinates for the next
                                // sample to join, so vertexCount grows by 4.
                                if (i==1) {
                                    vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                    vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                    normalList.Push(Vector3.up);
                                    normalList.Push(Vector3.up);
                                    uvList.Push(new Vector2(0.5f, 1));
                                    uvList.Push(new Vector2(1, 1));
                                    vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                    vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                    normalList.Push(Vector3.up);
                                    normalList.Push(Vector3.up);
                                    // Strip v grows with the running vertex count, by 2 *
                                    // pathStretch per sample, and carries on across routes. u
                                    // stays within 0 to 0.5, leaving 0.5 to 1 to the caps.
                                    uvList.Push(new Vector2(0, vertexCount*gameLogic.pathStretch));
                                    uvList.Push(new Vector2(0.5f, vertexCount*gameLogic.pathStretch));
                                    triangleList.Push(vertexCount);
                                    triangleList.Push(vertexCount+1);
                                    triangleList.Push(vertexCount-2);
                                    triangleList.Push(vertexCount-1);
                                    triangleList.Push(vertexCount-2);
                                    triangleList.Push(vertexCount+1);
                                    vertexCount += 4;
                                }
                                else {
                                    // The second-to-last sample mirrors sample 1: a strip pair
                                    // joined to the one before, then a cap pair at v 0 for the
                                    // last sample to join.
                                    if (i==pointCount- 2) {
                                        vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                        vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                        normalList.Push(Vector3.up);
                                        normalList.Push(Vector3.up);
                                        uvList.Push(new Vector2(0, vertexCount*gameLogic.pathStretch));
                                        uvList.Push(new Vector2(0.5f, vertexCount*gameLogic.pathStretch));
                                        vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                        vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                        normalList.Push(Vector3.up);
                                        normalList.Push(Vector3.up);
                                        uvList.Push(new Vector2(0.5f, 0));
                                        uvList.Push(new Vector2(1, 0));
                                        triangleList.Push(vertexCount);
                                        triangleList.Push(vertexCount+1);
                                        triangleList.Push(vertexCount-2);
                                        triangleList.Push(vertexCount-1);
                                        triangleList.Push(vertexCount-2);
                                        triangleList.Push(vertexCount+1);
                                        vertexCount += 4;
                                    }
                                    else {
                                        // The last sample joins the cap pair and closes the route
                                        // with an end cap spanning v 0 to 0.5.
                                        if (i==pointCount- 1) {
                                            vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                            vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                            normalList.Push(Vector3.up);
                                            normalList.Push(Vector3.up);
                                            uvList.Push(new Vector2(0.5f, 0.5f));
                                            uvList.Push(new Vector2(1, 0.5f));
                                            triangleList.Push(vertexCount);
                                            triangleList.Push(vertexCount+1);
                                            triangleList.Push(vertexCount-2);
                                            triangleList.Push(vertexCount-1);
                                            triangleList.Push(vertexCount-2);
                                            triangleList.Push(vertexCount+1);
                                            vertexCount += 2;
                                        }
                                        else {
                                            // A middle sample adds one pair and two triangles, (n,
                                            // n+1, n-2) and (n-1, n-2, n+1), where n is the pair's
                                            // first index, making a quad with the previous pair.
                                            vertexList.Push((gameLogic.pathDummy.position-gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                            vertexList.Push((gameLogic.pathDummy.position+gameLogic.pathDummy.right*gameLogic.pathWidth+pathOffset));
                                            normalList.Push(Vector3.up);
                                            normalList.Push(Vector3.up);
                                            uvList.Push(new Vector2(0, vertexCount*gameLogic.pathStretch));
                                            uvList.Push(new Vector2(0.5f, vertexCount*gameLogic.pathStretch));
                                            triangleList.Push(vertexCount);
                                            triangleList.Push(vertexCount+1);
                                            triangleList.Push(vertexCount-2);
                                            triangleList.Push(vertexCount-1);
                                            triangleList.Push(vertexCount-2);
                                            triangleList.Push(vertexCount+1);
                                            vertexCount += 2;
                                        }
                                    }
                                }
                            }
                            i++;
                        }
                    }
                    j++;
                }
                // ToBuiltin turns the untyped lists into typed arrays for the mesh.
                vertices = ((Vector3[])vertexList.ToBuiltin(typeof(Vector3)));
                triangles = ((int[])triangleList.ToBuiltin(typeof(int)));
                normals = ((Vector3[])normalList.ToBuiltin(typeof(Vector3)));
                uvs = ((Vector2[])uvList.ToBuiltin(typeof(Vector2)));
                meshFilter = (gameLogic.pathObject.GetComponent(typeof(MeshFilter)) as MeshFilter);
                meshFilter.mesh = mesh;
                // Vertices go in before triangles, since the triangle indices must refer to
                // vertices the mesh already has.
                mesh.vertices = vertices;
                mesh.uv = uvs;
                mesh.normals = normals;
                mesh.triangles = triangles;
                // The mesh loops left the dummy at the end of the last route, so it goes back to
                // the chosen route and rewinds to normalizedStart.
                gameLogic.pathDummyScript.init(gameLogic.levelPath);
                gameLogic.pathDummyScript.rewind(gameLogic.normalizedStart, gameLogic.levelPath);
                if (persistentResource) {
                    gameLogic.ScriptStream = ((Script_Stream_Image)(persistentResource.GetComponent("Script_Stream_Image")));
                    // Starts the sponsor image load on the stream object and yields that coroutine
                    // with state 2, so the next MoveNext applies the texture.
                    return Yield(2, gameLogic.ScriptStream.StartCoroutine_Auto(gameLogic.ScriptStream.LoadImageLocal("SponsorInGame")));
                }
                return LoadPlayerNames();
            }

            private bool ApplySponsorTexture() {
                // The banners keep their own texture when no sponsor texture is there.
                if ((gameLogic.ScriptStream.adTextureBlache!= null)) {
                    gameLogic.BlacheObjekt1.renderer.material.mainTexture = gameLogic.ScriptStream.adTextureBlache;
                    gameLogic.BlacheObjekt2.renderer.material.mainTexture = gameLogic.ScriptStream.adTextureBlache;
                }
                return LoadPlayerNames();
            }

            private bool LoadPlayerNames() {
                playerNames = PlayerPrefs.GetString("PlayerNames");
                // Names are split on '#': "x#y" gives two names, and an empty pref gives one empty
                // name.
                gameLogic.playerNamesArray = playerNames.Split("#"[0]);
                // Yields no coroutine and sets state 1, so the next MoveNext returns false and the
                // build ends.
                return YieldDefault(1);
            }
        }
    }
}
