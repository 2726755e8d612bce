// Stand-in for the engine's host loop (UnityEngine): the object registry, scene loading, the frame loop
// with its messages, coroutines, triggers, animation and destroys, and the input a host feeds in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Example")]

namespace UnityEngine
{
	public static class Engine
	{
		public static TextWriter Log = Console.Out;
		public static string DataDir = ".";
		public static string ServerUrl;
		public static Action<int> SceneBuilder;
		internal static int? pendingLevel;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly List<MonoBehaviour> toAwake = new List<MonoBehaviour>();
		static HashSet<long> overlapping = new HashSet<long>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static int holdAwake;
		static float fixedTime;

		// Input of the next frame, fed by the host.
		static bool touchDown, touchEvent, releaseEvent;
		static Vector2 touchPos, touchFrom;

		public static void Reset(string dataDir, string serverUrl)
		{
			objects.Clear(); coroutines.Clear(); toDestroy.Clear(); toAwake.Clear(); overlapping.Clear();
			DataDir = dataDir; ServerUrl = serverUrl; pendingLevel = null; holdAwake = 0; fixedTime = 0;
			Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1; Time.frameCount = 0;
			Input.current.Clear(); Input.keys.Clear(); Input.acceleration = new Vector3(0, 0, -1);
			touchDown = touchEvent = releaseEvent = false;
			GUI.clicks.Clear(); GUI.typed.Clear(); GUI.calls.Clear();
			Random.source = new System.Random(1);
			Directory.CreateDirectory(dataDir);
			PlayerPrefs.Load();
		}

		public static void Print(string message) { Log.WriteLine(message); }

		public static void Touch(float x, float y) { touchEvent = true; touchPos = new Vector2(x, y); }
		public static void Release() { releaseEvent = true; }
		public static void Click(float x, float y) { GUI.clicks.Add(new Vector2(x, y)); Input.mousePosition = new Vector3(x, Screen.height - y, 0); }
		public static void Type(float x, float y, string text) { GUI.typed.Add(new KeyValuePair<Vector2, string>(new Vector2(x, y), text)); }
		public static void Key(KeyCode key) { Input.keys.Add(key); }
		public static void Tilt(float y) { Input.acceleration = new Vector3(0, y, -1); }

		public static IEnumerable<GameObject> All { get { return objects.Where(g => !g.destroyed); } }
		public static IEnumerable<KeyValuePair<string, string>> Prefs { get { return PlayerPrefs.values.Select(kv => new KeyValuePair<string, string>(kv.Key, PlayerPrefs.Format(kv.Value))); } }

		internal static IEnumerable<GameObject> Live() { return objects.Where(g => g.active && !g.destroyed); }
		internal static List<Collider> Colliders() { return Live().SelectMany(g => g.components).OfType<Collider>().Where(c => c.Live).ToList(); }
		internal static void Register(GameObject g) { objects.Add(g); }

		// A prefab: an asset kept out of the scene (not found, no messages); Instantiate puts active copies in.
		internal static void Prefab(GameObject g)
		{
			objects.Remove(g);
			toAwake.RemoveAll(b => b.gameObject == g);
			foreach (Transform child in g.transform.children) Prefab(child.gameObject);
		}

		internal static void Added(Component c)
		{
			var b = c as MonoBehaviour;
			if (b == null) return;
			if (holdAwake > 0) toAwake.Add(b); else Awake(b);
		}

		static void Awake(MonoBehaviour b)
		{
			if (b.awoken || b.destroyed || !b.gameObject.active) return;
			b.awoken = true;
			Send(b, "Awake");
		}

		// One frame, in the engine's order.
		public static void Frame()
		{
			Time.frameCount++;
			// Every frame advances by exactly one fixed step times timeScale, unlike Unity, where
			// deltaTime is the measured time since the last frame. With timeScale 1, the fixed
			// loop below therefore runs once a frame.
			Time.deltaTime = Time.fixedDeltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			if (pendingLevel != null) Load(pendingLevel.Value);
			ReadInput();
			foreach (var b in Behaviours()) Awake(b);
			foreach (var b in Behaviours().Where(b => b.enabled && !b.started).ToList())
			{
				b.started = true;
				Send(b, "Start");
			}
			fixedTime += Time.deltaTime;
			while (fixedTime >= Time.fixedDeltaTime - 1e-6f)
			{
				fixedTime -= Time.fixedDeltaTime;
				Broadcast("FixedUpdate");
				Triggers();
			}
			Broadcast("Update");
			RunCoroutines(false);
			foreach (var a in Live().SelectMany(g => g.components).OfType<Animation>().Where(a => a.enabled).ToList()) a.Advance(Time.deltaTime);
			Broadcast("LateUpdate");
			GUI.calls.Clear();
			foreach (var b in Running().ToList())
			{
				if (b.destroyed || !b.gameObject.active) continue;
				GUI.BeginBehaviour();
				// OnGUI is sent once a frame here, while Unity calls it once for each GUI event,
				// including layout and repaint.
				Send(b, "OnGUI");
			}
			RunCoroutines(true);
			foreach (var o in toDestroy.ToList()) Remove(o);
			toDestroy.Clear();
			GUI.clicks.Clear(); GUI.typed.Clear(); Input.keys.Clear();
		}

		static void ReadInput()
		{
			Input.current.Clear();
			if (touchDown && releaseEvent)
			{
				Input.current.Add(new Touch { position = touchFrom, phase = TouchPhase.Ended });
				touchDown = false;
			}
			else if (touchEvent)
			{
				var t = new Touch { position = touchPos, phase = touchDown ? TouchPhase.Moved : TouchPhase.Began, deltaPosition = touchDown ? touchPos - touchFrom : Vector2.zero };
				Input.current.Add(t);
				touchDown = true; touchFrom = touchPos;
				Input.mousePosition = new Vector3(touchPos.x, touchPos.y, 0);
			}
			else if (touchDown) Input.current.Add(new Touch { position = touchFrom, phase = TouchPhase.Stationary });
			touchEvent = releaseEvent = false;
		}

		static IEnumerable<MonoBehaviour> Behaviours() { return Live().SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => !b.destroyed).ToList(); }
		static IEnumerable<MonoBehaviour> Running() { return Behaviours().Where(b => b.enabled && b.started); }

		static void Broadcast(string message)
		{
			foreach (var b in Running().ToList())
				if (!b.destroyed && b.gameObject.active && !b.gameObject.destroyed) Send(b, message);
		}

		static MethodInfo Find(Type type, string name)
		{
			string key = type.FullName + ":" + name;
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (var t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
			return methods[key] = m;
		}

		internal static void Send(MonoBehaviour b, string message, params object[] args)
		{
			var m = Find(b.GetType(), message);
			if (m == null) return;
			try
			{
				var result = m.Invoke(b, m.GetParameters().Length == 0 ? null : args);
				var routine = result as IEnumerator;
				if (routine != null) StartCoroutine(b, routine);
			}
			catch (TargetInvocationException e) { Report(b, message, e.InnerException); }
		}

		static void Report(MonoBehaviour b, string where, Exception e)
		{
			Print(e.GetType().Name + ": " + e.Message + " (in " + b.GetType().Name + "." + where + ")");
		}

		// Trigger check: a pair of live colliders of different objects that starts to overlap tells both.
		static void Triggers()
		{
			var cols = Colliders();
			var now = new HashSet<long>();
			var enter = new List<Collider[]>();
			var min = new Vector3[cols.Count];
			var max = new Vector3[cols.Count];
			for (int i = 0; i < cols.Count; i++) cols[i].Bounds(out min[i], out max[i]);
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					Collider a = cols[i], b = cols[j];
					if (Physics.Apart(min[i], max[i], min[j], max[j]) || a.transform.root == b.transform.root || !Physics.Overlap(a, b)) continue;
					long key = Math.Min(a.GetInstanceID(), b.GetInstanceID()) * 1000000007L + Math.Max(a.GetInstanceID(), b.GetInstanceID());
					now.Add(key);
					if (!overlapping.Contains(key)) enter.Add(new[] { a, b });
				}
			overlapping = now;
			// Only OnTriggerEnter is sent, and no Rigidbody is needed. Unity also sends
			// OnTriggerStay and OnTriggerExit and needs a Rigidbody on one of the pair.
			foreach (var pair in enter)
			{
				foreach (var b in pair[0].gameObject.components.OfType<MonoBehaviour>().Where(x => x.enabled).ToList()) Send(b, "OnTriggerEnter", pair[1]);
				foreach (var b in pair[1].gameObject.components.OfType<MonoBehaviour>().Where(x => x.enabled).ToList()) Send(b, "OnTriggerEnter", pair[0]);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { routine = routine, owner = owner };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			try
			{
				if (!co.routine.MoveNext()) { Finish(co); return; }
			}
			catch (Exception e)
			{
				Report(co.owner, "coroutine", e);
				Finish(co);
				return;
			}
			co.waitingFor = co.routine.Current;
			co.resumeFrame = Time.frameCount + 1;
			var wait = co.waitingFor as WaitForSeconds;
			if (wait != null) co.resumeTime = Time.time + wait.seconds;
		}

		static void Finish(Coroutine co)
		{
			co.done = true;
			coroutines.Remove(co);
			foreach (var parent in coroutines.Where(c => c.waitingFor == co).ToList()) Step(parent);
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (var co in coroutines.ToList())
			{
				if (co.done) continue;
				var o = co.owner;
				if (o.destroyed || o.gameObject.destroyed || !o.gameObject.active) { coroutines.Remove(co); continue; }
				var w = co.waitingFor;
				bool ready;
				if (w is WaitForEndOfFrame) ready = endOfFrame;
				else if (endOfFrame) ready = false;
				else if (w is WaitForSeconds) ready = Time.frameCount >= co.resumeFrame && Time.time >= co.resumeTime;
				else if (w is Coroutine) ready = ((Coroutine)w).done && Time.frameCount >= co.resumeFrame;
				else if (w is WWW) ready = ((WWW)w).isDone && Time.frameCount >= co.resumeFrame;
				else ready = Time.frameCount >= co.resumeFrame;
				if (ready) Step(co);
			}
		}

		static void Load(int level)
		{
			pendingLevel = null;
			foreach (var g in objects.Where(g => !g.persistent).ToList()) Remove(g);
			Application.loadedLevel = level;
			holdAwake++;
			try { SceneBuilder(level); }
			finally { holdAwake--; }
			AwakeHeld();
		}

		static void AwakeHeld()
		{
			if (holdAwake > 0) return;
			var list = toAwake.ToList();
			toAwake.Clear();
			foreach (var b in list) Awake(b);
		}

		internal static void LoadRequested(int level)
		{
			if (pendingLevel == null) Print("LoadLevel " + level);
			pendingLevel = level;
		}

		internal static void QueueDestroy(Object o) { if (o != null) toDestroy.Add(o); }

		static void Remove(Object o)
		{
			var g = o as GameObject;
			if (g != null)
			{
				foreach (Transform child in g.transform.children.ToList()) Remove(child.gameObject);
				// Components are only marked destroyed, and no OnDisable or OnDestroy message is
				// sent as Unity would send.
				foreach (var c in g.components) c.destroyed = true;
				g.destroyed = true;
				objects.Remove(g);
				if (g.transform.parentTransform != null) g.transform.parentTransform.children.Remove(g.transform);
				return;
			}
			var comp = o as Component;
			if (comp != null && !(comp is Transform)) { comp.destroyed = true; comp.gameObject.components.Remove(comp); return; }
			if (comp == null) o.destroyed = true;
		}

		internal static void KeepOnLoad(Object o)
		{
			var c = o as Component;
			var g = c != null ? c.gameObject : o as GameObject;
			if (g != null) Mark(g.transform.root.gameObject);
		}

		static void Mark(GameObject g)
		{
			g.persistent = true;
			foreach (Transform child in g.transform.children) Mark(child.gameObject);
		}

		// Copies the whole hierarchy with its components' fields; references inside it point at the copies.
		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			holdAwake++;
			GameObject copy;
			try
			{
				copy = Clone(source, null, map);
				foreach (var pair in map.ToList())
					if (pair.Key is Component) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			}
			finally { holdAwake--; }
			copy.name = source.name + "(Clone)";
			copy.transform.localPosition = position ?? source.transform.position;
			copy.transform.localRotation = rotation ?? source.transform.rotation;
			AwakeHeld();
			return map[original];
		}

		static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, active = source.active };
			map[source] = copy;
			var t = copy.transform;
			map[source.transform] = t;
			t.localPosition = source.transform.localPosition; t.localRotation = source.transform.localRotation; t.localScale = source.transform.localScale;
			if (parent != null) { t.parentTransform = parent; parent.children.Add(t); }
			foreach (var c in source.components.Skip(1))
			{
				var n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.gameObject = copy;
				copy.components.Add(n);
				map[c] = n;
				Added(n);
			}
			foreach (Transform child in source.transform.children) Clone(child.gameObject, t, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Transform) return;
			for (var t = from.GetType(); t != typeof(Component) && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Engine).Assembly;
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					if (f.IsInitOnly) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
			if (from is Renderer) ((Renderer)to).shared = ((Renderer)from).shared.Copy();
			if (from is Animation) ((Animation)to).CopyStates((Animation)from);
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			var o = value as Object;
			Object mapped;
			if (o != null) return map.TryGetValue(o, out mapped) ? mapped : o;
			var array = value as System.Array;
			// Only arrays are copied element by element. A List or a nested serializable class
			// stays shared with the original, whereas Unity's Instantiate deep-copies such
			// serialized fields.
			if (array == null) return value;
			var copy = (System.Array)array.Clone();
			for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
			return copy;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}
