// Stand-in for the engine's runtime services (UnityEngine): time, input, screen, application, PlayerPrefs,
// logging, the phone settings, and WWW requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1f;
		public static int frameCount;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode { None = 0, A = 97, F = 102, P = 112, Escape = 27, Space = 32 }

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

	public static class Input
	{
		internal static readonly List<Touch> current = new List<Touch>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static Vector3 mousePosition;
		public static Vector3 acceleration = new Vector3(0, 0, -1);
		public static DeviceOrientation deviceOrientation = DeviceOrientation.LandscapeLeft;

		public static int touchCount { get { return current.Count; } }
		public static Touch[] touches { get { return current.ToArray(); } }
		public static Touch GetTouch(int index) { return current[index]; }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
		/// <summary>
		/// GetKeyUp reads the same set as GetKeyDown, so a key in that set counts as released in
		/// the same frame it counts as pressed, unlike Unity, which reports a release only in the
		/// frame the key goes up.
		/// </summary>
		public static bool GetKeyUp(KeyCode key) { return keys.Contains(key); }
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 320;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, Android = 11 }

	public enum SystemLanguage { English = 10, French = 14, German = 15, Italian = 21, Unknown = 42 }

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		/// <summary>
		/// This is a fixed value here, unlike Unity, which reports the platform the player actually
		/// runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static string persistentDataPath { get { return Engine.DataDir; } }
		/// <summary>
		/// Both paths give the same folder in this stub, unlike Unity, where the read-only game
		/// data folder and the writable persistent folder are different places.
		/// </summary>
		public static string dataPath { get { return Engine.DataDir; } }

		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = new[] { "LC_ALL", "LC_MESSAGES", "LANG" }.Select(Environment.GetEnvironmentVariable).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? "en";
				switch (lang.Length >= 2 ? lang.Substring(0, 2) : lang)
				{
					case "de": return SystemLanguage.German;
					case "fr": return SystemLanguage.French;
					case "it": return SystemLanguage.Italian;
					case "en": case "C": case "C.": return SystemLanguage.English;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		public static void LoadLevel(int index) { Engine.LoadRequested(index); }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print(message == null ? "Null" : message.ToString()); }
	}

	// Typed values kept in a file in the device's data folder.
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
		static string FilePath { get { return Path.Combine(Engine.DataDir, "PlayerPrefs.txt"); } }

		internal static void Load()
		{
			values.Clear();
			if (!File.Exists(FilePath)) return;
			foreach (var line in File.ReadAllLines(FilePath))
			{
				var p = line.Split('\t');
				if (p.Length < 3) continue;
				string key = Unescape(p[1]), v = Unescape(p[2]);
				if (p[0] == "int") values[key] = int.Parse(v, CultureInfo.InvariantCulture);
				else if (p[0] == "float") values[key] = float.Parse(v, CultureInfo.InvariantCulture);
				else values[key] = v;
			}
		}

		public static void Save()
		{
			Directory.CreateDirectory(Engine.DataDir);
			File.WriteAllLines(FilePath, values.Select(kv => (kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + Escape(kv.Key) + "\t" + Escape(Format(kv.Value))));
		}

		internal static string Format(object v) { return v is float ? ((float)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture); }
		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

		static string Unescape(string s)
		{
			var b = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
				char c = s[++i];
				b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return b.ToString();
		}

		/// <summary>
		/// Each set writes the whole file at once in this stub, unlike Unity, which keeps changes
		/// in memory until Save is called or the application quits.
		/// </summary>
		static void Set(string key, object value) { values[key] = value; Save(); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, string.Empty); }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (values.Remove(key)) Save(); }
	}

	public static class iPhoneKeyboard
	{
		public static bool autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight;
	}

	public enum iPhoneGeneration { Unknown, iPhone, iPhone3G, iPhone3GS, iPhone4 }

	public static class iPhoneSettings
	{
		public static bool screenCanDarken = true;
		/// <summary>
		/// Fixed values in this stub, unlike the engine's class, which reports the real device.
		/// </summary>
		public static iPhoneGeneration generation { get { return iPhoneGeneration.Unknown; } }
		public static string systemName { get { return "Android"; } }
		public static string uniqueIdentifier { get { return SystemInfo.deviceUniqueIdentifier; } }
	}

	public static class SystemInfo
	{
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }

		// A fixed id for this device, kept in its data folder.
		public static string deviceUniqueIdentifier
		{
			get
			{
				string file = Path.Combine(Engine.DataDir, "device-id");
				if (!File.Exists(file)) { Directory.CreateDirectory(Engine.DataDir); File.WriteAllText(file, Guid.NewGuid().ToString("N")); }
				return File.ReadAllText(file).Trim();
			}
		}
	}

	public static class RenderSettings
	{
		public static bool fog;
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string name, string value) { fields.Add(new KeyValuePair<string, string>(name, value)); }
		public void AddField(string name, int value) { AddField(name, value.ToString(CultureInfo.InvariantCulture)); }
	}

	// A request done at once: file:// reads the file; http(s) goes to the server the setting names, or fails as offline.
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		public readonly string url;
		public string error;
		public byte[] bytes = new byte[0];
		/// <summary>
		/// The request has already finished when the constructor returns, so isDone is true from
		/// the start, unlike Unity's WWW, which downloads in the background and sets isDone only
		/// when it is finished.
		/// </summary>
		public bool isDone = true;

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			this.url = url;
			try { Fetch(form); }
			catch (Exception e) { error = e.Message; bytes = new byte[0]; }
		}

		void Fetch(WWWForm form)
		{
			var uri = new Uri(url);
			if (uri.IsFile) { bytes = File.ReadAllBytes(uri.LocalPath); return; }
			if (string.IsNullOrEmpty(Engine.ServerUrl)) { error = "Could not resolve host: " + uri.Host; return; }
			var target = Engine.ServerUrl.TrimEnd('/') + uri.PathAndQuery;
			var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, target);
			if (form != null) request.Content = new FormUrlEncodedContent(form.fields);
			using (var response = client.Send(request))
			{
				bytes = response.Content.ReadAsByteArrayAsync().Result;
				if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
		}

		public string text { get { return Encoding.UTF8.GetString(bytes); } }

		public Texture2D texture
		{
			get
			{
				var t = new Texture2D(8, 8) { name = Path.GetFileNameWithoutExtension(new Uri(url).LocalPath) };
				t.LoadImage(bytes);
				return t;
			}
		}

		public void Dispose() { }
	}
}
