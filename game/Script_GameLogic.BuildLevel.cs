using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class Script_GameLogic : MonoBehaviour {
    internal sealed partial class m : GenericGenerator<Coroutine> {
        internal Script_GameLogic ex;

        public m(Script_GameLogic ex) {
            this.ex = ex;
        }

        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator() {
            return new n(ex);
        }

        internal sealed partial class n : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
            internal Script_GameLogic ex;
            internal GameObject dg;
            internal GameObject[] dh;
            internal int di, dk, dm, dn, dp, dq, dr, ds, du, dv, dy, dz, ea, eg, em;
            internal string dj, dx, eu;
            internal UnityScript.Lang.Array dl, ei, ej, ek, el;
            internal float dw, eo, ev;
            internal Vector3 eb, ec, en, ew;
            internal Transform ed;
            internal Script_Spawn_Despawn ee;
            internal Script_Enemy_Entgegenkommend ef;
            internal Mesh eh;
            internal Vector3[] ep, er;
            internal int[] eq;
            internal Vector2[] es;
            internal MeshFilter et;

            public n(Script_GameLogic ex) {
                this.ex = ex;
            }


            public override bool MoveNext() {
                switch (_state) {
                case 1: { return false; }
                case 2: { return ApplySponsorTexture(); }
                }
                iPhoneKeyboard.autorotateToPortrait = false;
                iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
                iPhoneKeyboard.autorotateToLandscapeRight = false;
                iPhoneKeyboard.autorotateToLandscapeLeft = false;
                iPhoneSettings.screenCanDarken = false;
                ex.LanguageObject = GameObject.Find("Singleton_LanguageAssets");
                ex.LanguageFile = ((Script_Language)(ex.LanguageObject.GetComponent("Script_Language")));
                ex.Kessel = GameObject.Find("WaterBucket");
                ex.KesselScript = ((Script_Water)(ex.Kessel.GetComponent("Script_Water")));
                dg = GameObject.Find("Persistent_Ressource");
                ex.NewTachoSpacing = 10;
                if (GameObject.Find("Persister") != null) {
                    ex.SelectionObject = GameObject.Find("Persister");
                    ex.SelectionObjectScript = ((Script_PersistentFacts)(ex.SelectionObject.GetComponent("Script_PersistentFacts")));
                    ex.levelPath = ex.SelectionObjectScript.levelPath;
                }
                if (ex.debug) {
                    PlayerPrefs.SetFloat("WaterTotal", 5022.4f);
                }
                else {
                    ex.levelPath = PlayerPrefs.GetInt("levelPath");
                }
                dh = GameObject.FindGameObjectsWithTag("Hut");
                di = 0;
                for (; di < dh.Length; di++) {
                    dh[di].transform.eulerAngles = ex.hutAngles[ex.levelPath];
                }
                ex.isPaused = false;
                ex.pathDummyScript = ((Script_Pathdummy)((ex.pathDummy.GetComponent(typeof(Script_Pathdummy))) as Script_Pathdummy));
                ex.EndingPosition = GameObject.Find("Sponsor").transform.position;
                ex.pathDummyScript.init(ex.levelPath);
                dj = "aAsSrRwW?GlL?P?ChH?p?g?c";
                dk = ((int)Mathf.Floor(PlayerPrefs.GetFloat("WaterTotal")/50));
                dl = null;
                if (ex.levelPath==0) {
                    print(PlayerPrefs.GetFloat("WaterTotal"));
                    dm = dk;
                    checked {
                        if (dm == 0) {
                            dl = ex.setEnemiesPath1Dif1();
                        }
                        else {
                            if (dm == 1) {
                                dl = ex.setEnemiesPath1Dif2();
                            }
                            else {
                                if (dm == 2) {
                                    dl = ex.setEnemiesPath1Dif3();
                                }
                                else {
                                    if (dm == 3) {
                                        dl = ex.setEnemiesPath1Dif4();
                                    }
                                    else {
                                        if (dm == 4) {
                                            dl = ex.setEnemiesPath1Dif5();
                                        }
                                        else {
                                            if (dm == 5) {
                                                dl = ex.setEnemiesPath1Dif6();
                                            }
                                            else {
                                                if (dm == 6) {
                                                    dl = ex.setEnemiesPath1Dif7();
                                                }
                                                else {
                                                    if (dm == 7) {
                                                        dl = ex.setEnemiesPath1Dif8();
                                                    }
                                                    else {
                                                        if (dm == 8) {
                                                            dl = ex.setEnemiesPath1Dif9();
                                                        }
                                                        else {
                                                            if (dm == 9) {
                                                                dl = ex.setEnemiesPath1Dif10();
                                                            }
                                                            else {
                                                                dl = ex.setEnemiesPath1Dif11();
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
                    print(dk);
                }
                else {
                    if (ex.levelPath==1) {
                        dn = dk;
                        checked {
                            if (dn == 0) {
                                dl = ex.setEnemiesPath2Dif1();
                            }
                            else {
                                if (dn == 1) {
                                    dl = ex.setEnemiesPath2Dif2();
                                }
                                else {
                                    if (dn == 2) {
                                        dl = ex.setEnemiesPath2Dif3();
                                    }
                                    else {
                                        if (dn == 3) {
                                            dl = ex.setEnemiesPath2Dif4();
                                        }
                                        else {
                                            if (dn == 4) {
                                                dl = ex.setEnemiesPath2Dif5();
                                            }
                                            else {
                                                if (dn == 5) {
                                                    dl = ex.setEnemiesPath2Dif6();
                                                }
                                                else {
                                                    if (dn == 6) {
                                                        dl = ex.setEnemiesPath2Dif7();
                                                    }
                                                    else {
                                                        if (dn == 7) {
                                                            dl = ex.setEnemiesPath2Dif8();
                                                        }
                                                        else {
                                                            if (dn == 8) {
                                                                dl = ex.setEnemiesPath2Dif9();
                                                            }
                                                            else {
                                                                if (dn == 9) {
                                                                    dl = ex.setEnemiesPath2Dif10();
                                                                }
                                                                else {
                                                                    dl = ex.setEnemiesPath2Dif11();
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
                        print(dk);
                    }
                    else {
                        if (ex.levelPath==2) {
                            dp = dk;
                            checked {
                                if (dp == 0) {
                                    dl = ex.setEnemiesPath3Dif1();
                                }
                                else {
                                    if (dp == 1) {
                                        dl = ex.setEnemiesPath3Dif2();
                                    }
                                    else {
                                        if (dp == 2) {
                                            dl = ex.setEnemiesPath3Dif3();
                                        }
                                        else {
                                            if (dp == 3) {
                                                dl = ex.setEnemiesPath3Dif4();
                                            }
                                            else {
                                                if (dp == 4) {
                                                    dl = ex.setEnemiesPath3Dif5();
                                                }
                                                else {
                                                    if (dp == 5) {
                                                        dl = ex.setEnemiesPath3Dif6();
                                                    }
                                                    else {
                                                        if (dp == 6) {
                                                            dl = ex.setEnemiesPath3Dif7();
                                                        }
                                                        else {
                                                            if (dp == 7) {
                                                                dl = ex.setEnemiesPath3Dif8();
                                                            }
                                                            else {
                                                                if (dp == 8) {
                                                                    dl = ex.setEnemiesPath3Dif9();
                                                                }
                                                                else {
                                                                    if (dp == 9) {
                                                                        dl = ex.setEnemiesPath3Dif10();
                                                                    }
                                                                    else {
                                                                        dl = ex.setEnemiesPath3Dif11();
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
                dq = dl.length / 3 / 8;
                ex.enemyList = new Transform[ex.enemyListSegments*ex.enemyListSegmentEntries];
                ex.enemyListAnimationTime = new float[ex.enemyListSegments];
                di = 0;
                for (; di < ex.enemyListSegments; di++) {
                    checked {
                        ex.enemyListAnimationTime[di] = (float)(di+0)/(float)(ex.enemyListSegments+0)-0.2f;
                    }
                }
                dr = -423423;
                ds = 0;
                di = 0;
                while (di < dq) {
                    checked {
                        du = ((int)(UnityEngine.Random.value*2.999999f));
                        dv = 0;
                        while (dv < 8) {
                            dw = ((float)(di*8+dv)/((float)dq*8f)*(ex.normalizedEnd-ex.normalizedStart)+ex.normalizedStart);
                            object _as = dl[(di*8+dv)*3+du];
                            if (!(_as is string)) {
                                _as = Boo.Lang.Runtime.RuntimeServices.Coerce(_as, typeof(string));
                            }
                            dx = (string)_as;
                            dy = ((int)(dw*(ex.enemyListSegments- 0.001f)));
                            if (dy != dr) {
                                dr = dy;
                                ds = 0;
                            }
                            ex.pathDummyScript.setFrame(dw, ex.levelPath);
                            ex.pathDummy.animation.Sample();
                            ex.pathDummyTarget.animation.Sample();
                            ex.pathDummyScript.lookAt();
                            dz = (int) 0;
                            while (dz < 5) {
                                ea = dj.IndexOf(dx[dz], (int) 0);
                                if (ea >= 0) {
                                    eb = ((ex.pathDummy.right*(dz-2))*1.1f);
                                    ec = (ex.pathDummy.position+eb);
                                    ec.y = ((float) -1);
                                    ed = null;
                                    if (ea/2 == 7) {
                                        ed = ((Transform)UnityEngine.Object.Instantiate(ex.enemies[ea/2], ex.pathDummyScript.GetPos(), ex.pathDummyScript.GetRot()));
                                    }
                                    else {
                                        ed = ((Transform)UnityEngine.Object.Instantiate(ex.enemies[ea/2], ec, ex.pathDummy.rotation));
                                    }
                                    ev = ed.transform.localScale.x*(ea%2*2-1);
                                    ew = ed.transform.localScale;
                                    ew.x = ev;
                                    ed.transform.localScale = ew;
                                    ed.gameObject.AddComponent(typeof(Script_Spawn_Despawn));
                                    ee = ((Script_Spawn_Despawn)((ed.GetComponent(typeof(Script_Spawn_Despawn))) as Script_Spawn_Despawn));
                                    ee.InitAndHide(ex.enemyListAnimationTime[dy]<=0 ? 1 : 0.0f);
                                    ef = ((Script_Enemy_Entgegenkommend)((ed.GetComponent(typeof(Script_Enemy_Entgegenkommend))) as Script_Enemy_Entgegenkommend));
                                    if (ef) {
                                        ef.Init(1.1f*(dz-2), ex.pathDummyScript.GetName(ex.levelPath), dw, ex.pathDummyScript.GetSpeed(ex.levelPath), ex.pathDummyScript.GetPos());
                                    }
                                    ex.enemyList[dy*ex.enemyListSegmentEntries+ds] = ed;
                                    ed.gameObject.SetActiveRecursively(false);
                                    ds++;
                                }
                                dz++;
                            }
                            dv++;
                        }
                        di++;
                    }
                }
                eg = 100;
                eh = new Mesh();
                ei = new UnityScript.Lang.Array();
                ej = new UnityScript.Lang.Array();
                ek = new UnityScript.Lang.Array();
                el = new UnityScript.Lang.Array();
                em = 0;
                en = new Vector3(0+0, -1.75f, 0+0);
                dz = 0;
                while (dz < ex.pathDummyScript.levelPathClips.Length) {
                    ex.pathDummyScript.init(dz);
                    di = 0;
                    while (di < eg) {
                        checked {
                            eo = ((float)(di+0)/((float)eg-1f)*(ex.normalizedEnd-ex.normalizedStart)+ex.normalizedStart);
                            ex.pathDummyScript.setFrame(eo, dz);
                            ex.pathDummyScript.lookAt();
                            ex.pathDummy.animation.Sample();
                            ex.pathDummyTarget.animation.Sample();
                            if (di==0) {
                                ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                ek.Push(Vector3.up);
                                ek.Push(Vector3.up);
                                el.Push(new Vector2(0.5f, 0.5f));
                                el.Push(new Vector2(1, 0.5f));
                                em += 2;
                            }
                            else {
                                if (di==1) {
                                    ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                    ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                    ek.Push(Vector3.up);
                                    ek.Push(Vector3.up);
                                    el.Push(new Vector2(0.5f, 1));
                                    el.Push(new Vector2(1, 1));
                                    ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                    ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                    ek.Push(Vector3.up);
                                    ek.Push(Vector3.up);
                                    el.Push(new Vector2(((float) 0), (float)em*ex.pathStretch));
                                    el.Push(new Vector2(0.5f, (float)em*ex.pathStretch));
                                    ej.Push(em);
                                    ej.Push(em+1);
                                    ej.Push(em-2);
                                    ej.Push(em-1);
                                    ej.Push(em-2);
                                    ej.Push(em+1);
                                    em += 4;
                                }
                                else {
                                    if (di==eg- 2) {
                                        ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                        ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                        ek.Push(Vector3.up);
                                        ek.Push(Vector3.up);
                                        el.Push(new Vector2(((float) 0), (float)em*ex.pathStretch));
                                        el.Push(new Vector2(0.5f, (float)em*ex.pathStretch));
                                        ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                        ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                        ek.Push(Vector3.up);
                                        ek.Push(Vector3.up);
                                        el.Push(new Vector2(0.5f, ((float) 0)));
                                        el.Push(new Vector2(1, ((float) 0)));
                                        ej.Push(em);
                                        ej.Push(em+1);
                                        ej.Push(em-2);
                                        ej.Push(em-1);
                                        ej.Push(em-2);
                                        ej.Push(em+1);
                                        em += 4;
                                    }
                                    else {
                                        if (di==eg- 1) {
                                            ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                            ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                            ek.Push(Vector3.up);
                                            ek.Push(Vector3.up);
                                            el.Push(new Vector2(0.5f, 0.5f));
                                            el.Push(new Vector2(1, 0.5f));
                                            ej.Push(em);
                                            ej.Push(em+1);
                                            ej.Push(em-2);
                                            ej.Push(em-1);
                                            ej.Push(em-2);
                                            ej.Push(em+1);
                                            em += 2;
                                        }
                                        else {
                                            ei.Push((ex.pathDummy.position-ex.pathDummy.right*ex.pathWidth+en));
                                            ei.Push((ex.pathDummy.position+ex.pathDummy.right*ex.pathWidth+en));
                                            ek.Push(Vector3.up);
                                            ek.Push(Vector3.up);
                                            el.Push(new Vector2(((float) 0), (float)em*ex.pathStretch));
                                            el.Push(new Vector2(0.5f, (float)em*ex.pathStretch));
                                            ej.Push(em);
                                            ej.Push(em+1);
                                            ej.Push(em-2);
                                            ej.Push(em-1);
                                            ej.Push(em-2);
                                            ej.Push(em+1);
                                            em += 2;
                                        }
                                    }
                                }
                            }
                            di++;
                        }
                    }
                    dz++;
                }
                ep = ((Vector3[])ei.ToBuiltin(typeof(Vector3)));
                eq = ((int[])ej.ToBuiltin(typeof(int)));
                er = ((Vector3[])ek.ToBuiltin(typeof(Vector3)));
                es = ((Vector2[])el.ToBuiltin(typeof(Vector2)));
                et = ((MeshFilter)((ex.pathObject.GetComponent(typeof(MeshFilter))) as MeshFilter));
                et.mesh = eh;
                eh.vertices = ep;
                eh.uv = es;
                eh.normals = er;
                eh.triangles = eq;
                ex.pathDummyScript.init(ex.levelPath);
                ex.pathDummyScript.rewind(ex.normalizedStart, ex.levelPath);
                if (dg) {
                    ex.ScriptStream = ((Script_Stream_Image)(dg.GetComponent("Script_Stream_Image")));
                    return Yield(2, ex.ScriptStream.StartCoroutine_Auto(ex.ScriptStream.LoadImageLocal("SponsorInGame")));
                }
                return LoadPlayerNames();
            }

            private bool ApplySponsorTexture() {
                if ((ex.ScriptStream.adTextureBlache!= null)) {
                    ex.BlacheObjekt1.renderer.material.mainTexture = ex.ScriptStream.adTextureBlache;
                    ex.BlacheObjekt2.renderer.material.mainTexture = ex.ScriptStream.adTextureBlache;
                }
                return LoadPlayerNames();
            }

            private bool LoadPlayerNames() {
                eu = PlayerPrefs.GetString("PlayerNames");
                ex.playerNamesArray = eu.Split("#"[0]);
                return YieldDefault(1);
            }
        }
    }
}
