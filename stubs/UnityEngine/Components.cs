// Stand-in for the engine's built-in components and assets (UnityEngine): renderers, materials, textures,
// meshes, colliders and physics queries, particles, texts, cameras, animation, yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width = 64, height = 64;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }

		// Reads the picture's size from a PNG header; false for other bytes.
		public bool LoadImage(byte[] data)
		{
			// Only PNG data is accepted, and only its width and height are read from the header,
			// with no pixels loaded. Unity's LoadImage also decodes JPG data and loads the pixels.
			if (!IsPng(data)) return false;
			width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
			height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
			return true;
		}

		internal static bool IsPng(byte[] d)
		{
			return d != null && d.Length >= 24 && d[0] == 137 && d[1] == 80 && d[2] == 78 && d[3] == 71;
		}
	}

	public class TextAsset : Object
	{
		public string text = string.Empty;
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);
		internal Material Copy() { return (Material)MemberwiseClone(); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		internal Material shared = new Material();
		/// <summary>
		/// This returns the shared material itself. Unity's renderer.material instead makes a copy
		/// for this renderer on first access, so changes to it do not reach other renderers.
		/// </summary>
		public Material material { get { return shared; } set { shared = value; } }
	}

	public class MeshRenderer : Renderer { }

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector3[] normals = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh();
	}

	public class TextMesh : Component
	{
		public string text = string.Empty;
	}

	public class GUIText : Behaviour
	{
		public string text = string.Empty;
	}

	public class ParticleEmitter : Component
	{
		public Vector3 worldVelocity;
		public int emitted;
		public void Emit() { emitted++; }
		public void Emit(int count) { emitted += count; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		/// <summary>
		/// Colliders are triggers by default here, while Unity's default is false.
		/// </summary>
		public bool isTrigger = true;
		public Vector3 center;

		internal bool Live { get { return enabled && !destroyed && gameObject.active && !gameObject.destroyed; } }

		// The collider's world box (min, max).
		internal virtual void Bounds(out Vector3 min, out Vector3 max) { min = max = transform.TransformPoint(center); }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;

		internal override void Bounds(out Vector3 min, out Vector3 max)
		{
			min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
			max = -min;
			for (int i = 0; i < 8; i++)
			{
				var corner = center + new Vector3(size.x * ((i & 1) - 0.5f), size.y * ((i >> 1 & 1) - 0.5f), size.z * ((i >> 2 & 1) - 0.5f));
				var p = transform.TransformPoint(corner);
				for (int k = 0; k < 3; k++) { min[k] = Math.Min(min[k], p[k]); max[k] = Math.Max(max[k], p[k]); }
			}
		}
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		internal float WorldRadius
		{
			get { var s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }
		}

		internal override void Bounds(out Vector3 min, out Vector3 max)
		{
			var c = transform.TransformPoint(center);
			var r = new Vector3(WorldRadius, WorldRadius, WorldRadius);
			min = c - r; max = c + r;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.MaxValue); }

		// The nearest live collider the ray meets.
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit { distance = float.MaxValue };
			foreach (var c in Engine.Colliders())
			{
				float d;
				if (!Hits(ray, c, out d) || d > distance || d >= hit.distance) continue;
				hit = new RaycastHit { collider = c, distance = d };
			}
			return hit.collider != null;
		}

		static bool Hits(Ray ray, Collider c, out float d)
		{
			d = 0;
			var sphere = c as SphereCollider;
			if (sphere != null)
			{
				var oc = ray.origin - sphere.transform.TransformPoint(sphere.center);
				float b = Vector3.Dot(oc, ray.direction), q = oc.sqrMagnitude - sphere.WorldRadius * sphere.WorldRadius;
				float disc = b * b - q;
				if (disc < 0) return false;
				d = -b - (float)Math.Sqrt(disc);
				// A ray that starts inside the sphere reports its exit point. Unity's raycasts do
				// not detect colliders that the ray starts inside.
				if (d < 0) d = -b + (float)Math.Sqrt(disc);
				return d >= 0;
			}
			// Every collider other than a sphere is tested as its world axis-aligned box, so a
			// rotated box is hit where Unity's exact shape test would miss.
			Vector3 min, max;
			c.Bounds(out min, out max);
			float near = 0, far = float.MaxValue;
			for (int k = 0; k < 3; k++)
			{
				if (Math.Abs(ray.direction[k]) < 1e-8f)
				{
					if (ray.origin[k] < min[k] || ray.origin[k] > max[k]) return false;
					continue;
				}
				float t1 = (min[k] - ray.origin[k]) / ray.direction[k], t2 = (max[k] - ray.origin[k]) / ray.direction[k];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			d = near;
			return near <= far;
		}

		internal static bool Overlap(Collider a, Collider b)
		{
			var sa = a as SphereCollider; var sb = b as SphereCollider;
			if (sa != null && sb != null)
			{
				float r = sa.WorldRadius + sb.WorldRadius;
				return (sa.transform.TransformPoint(sa.center) - sb.transform.TransformPoint(sb.center)).sqrMagnitude <= r * r;
			}
			if (sb != null) { var t = a; a = b; b = t; sa = sb; }
			Vector3 min, max;
			b.Bounds(out min, out max);
			if (sa != null)
			{
				var c = sa.transform.TransformPoint(sa.center);
				var closest = new Vector3(Mathf.Clamp(c.x, min.x, max.x), Mathf.Clamp(c.y, min.y, max.y), Mathf.Clamp(c.z, min.z, max.z));
				return (closest - c).sqrMagnitude <= sa.WorldRadius * sa.WorldRadius;
			}
			Vector3 amin, amax;
			a.Bounds(out amin, out amax);
			return !Apart(amin, amax, min, max);
		}

		internal static bool Apart(Vector3 amin, Vector3 amax, Vector3 bmin, Vector3 bmax)
		{
			for (int k = 0; k < 3; k++)
				if (amax[k] < bmin[k] || amin[k] > bmax[k]) return true;
			return false;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float pixelWidth { get { return Screen.width; } }
		public float pixelHeight { get { return Screen.height; } }

		public static Camera main
		{
			// This falls back to an object named Main Camera, while Unity's Camera.main looks only
			// for the MainCamera tag.
			get { var g = GameObject.FindWithTag("MainCamera") ?? GameObject.Find("Main Camera"); return g == null ? null : g.camera; }
		}

		// A perspective ray through a screen point (origin at the bottom left).
		public Ray ScreenPointToRay(Vector3 p)
		{
			float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f), aspect = (float)Screen.width / Screen.height;
			var local = new Vector3((2f * p.x / Screen.width - 1f) * t * aspect, (2f * p.y / Screen.height - 1f) * t, 1f);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	// A clip with keyframed local positions and rotations of the animated object.
	public class AnimationClip : Object
	{
		public float length = 1f;
		public float frameRate = 30f;
		public WrapMode wrapMode;
		public readonly List<float> times = new List<float>();
		public readonly List<Vector3> positions = new List<Vector3>();
		public readonly List<Quaternion> rotations = new List<Quaternion>();

		public void AddKey(float time, Vector3 position, Quaternion rotation)
		{
			times.Add(time); positions.Add(position); rotations.Add(rotation);
		}

		internal void Pose(Transform target, float time)
		{
			if (times.Count == 0) return;
			int i = 0;
			while (i < times.Count - 1 && times[i + 1] <= time) i++;
			if (i == times.Count - 1 || time <= times[0])
			{
				int k = time <= times[0] ? 0 : i;
				target.localPosition = positions[k]; target.localRotation = rotations[k];
				return;
			}
			float f = (time - times[i]) / (times[i + 1] - times[i]);
			target.localPosition = Vector3.Lerp(positions[i], positions[i + 1], f);
			target.localRotation = Quaternion.Slerp(rotations[i], rotations[i + 1], f);
		}
	}

	public class AnimationState
	{
		public AnimationClip clip;
		public string name;
		public float time;
		public float speed = 1f;
		public float weight = 1f;
		public bool enabled;
		public WrapMode wrapMode;
		public float length { get { return clip.length; } }
		public float normalizedTime { get { return time / clip.length; } set { time = value * clip.length; } }

		internal float PoseTime()
		{
			var mode = wrapMode != WrapMode.Default ? wrapMode : clip.wrapMode;
			if (mode == WrapMode.Loop) return Mathf.Repeat(time, clip.length);
			if (mode == WrapMode.PingPong) { float t = Mathf.Repeat(time, 2 * clip.length); return t > clip.length ? 2 * clip.length - t : t; }
			return Mathf.Clamp(time, 0, clip.length);
		}
	}

	public class Animation : Behaviour, IEnumerable
	{
		internal readonly List<AnimationState> states = new List<AnimationState>();
		public AnimationClip clip;
		
		public WrapMode wrapMode;

		public AnimationState this[string name] { get { return states.FirstOrDefault(s => s.name == name); } }
		public IEnumerator GetEnumerator() { return states.GetEnumerator(); }

		public void AddClip(AnimationClip clip, string name)
		{
			clip.name = name;
			states.Add(new AnimationState { clip = clip, name = name, wrapMode = wrapMode });
			if (this.clip == null) this.clip = clip;
		}

		public AnimationClip GetClip(string name) { var s = this[name]; return s == null ? null : s.clip; }

		public bool Play() { return clip != null && Play(clip.name); }

		public bool Play(string name)
		{
			var s = this[name];
			if (s == null) return false;
			foreach (var o in states) if (o != s) { o.enabled = false; o.time = 0; }
			if (!s.enabled) s.time = 0;
			s.enabled = true; s.weight = 1f;
			return true;
		}

		/// <summary>
		/// Both overloads switch at once with no fade, while Unity fades over fadeLength.
		/// </summary>
		public void CrossFade(string name) { Play(name); }
		public void CrossFade(string name, float fadeLength) { Play(name); }

		public void Blend(string name)
		{
			var s = this[name];
			// This only enables the state, while Unity blends it in toward a target weight over
			// time.
			if (s != null) s.enabled = true;
		}

		// Puts the transform in the pose of every enabled state at its time.
		public void Sample()
		{
			// Weights are ignored here: each enabled state sets the pose in turn, so the last one
			// in the list wins, unlike Unity's weighted blend.
			foreach (var s in states) if (s.enabled) s.clip.Pose(transform, s.PoseTime());
		}

		internal void Advance(float dt)
		{
			foreach (var s in states)
			{
				if (!s.enabled) continue;
				s.time += s.speed * dt;
				var mode = s.wrapMode != WrapMode.Default ? s.wrapMode : s.clip.wrapMode;
				if ((mode == WrapMode.Default || mode == WrapMode.Once) && (s.time > s.clip.length || s.time < 0))
				{
					s.clip.Pose(transform, Mathf.Clamp(s.time, 0, s.clip.length));
					s.enabled = false; s.time = 0;
				}
			}
			Sample();
		}

		internal void CopyStates(Animation from)
		{
			states.Clear();
			foreach (var s in from.states)
				states.Add(new AnimationState { clip = s.clip, name = s.name, time = s.time, speed = s.speed, weight = s.weight, enabled = s.enabled, wrapMode = s.wrapMode });
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal bool done;
		internal object waitingFor;
		internal int resumeFrame;
		internal float resumeTime;
	}
}
