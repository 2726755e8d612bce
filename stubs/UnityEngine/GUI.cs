// Stand-in for the engine's immediate-mode GUI (UnityEngine): every call of a frame is recorded with its
// rect, text or texture, style and alpha; a button is pressed by a click of the frame inside its rect,
// a text field returns the text typed into it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GUIContent
	{
		public string text = string.Empty;
		public Texture image;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
	}

	public class GUIStyle
	{
		public string name = string.Empty;

		public GUIStyle() { }
		public GUIStyle(string name) { this.name = name; }

		public float lineHeight = 16f;

		public float CalcHeight(GUIContent content, float width)
		{
			if (content.image != null) return content.image.height;
			// This counts text lines at a fixed 16 pixels and ignores the width. Unity measures
			// word-wrapped text with the style's font, padding and margins.
			return (content.text ?? string.Empty).Split('\n').Length * lineHeight;
		}

		public static implicit operator GUIStyle(string name) { return GUI.skin.GetStyle(name); }
	}

	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();
		public GUIStyle label { get { return GetStyle("label"); } }
		public GUIStyle box { get { return GetStyle("box"); } }
		public GUIStyle button { get { return GetStyle("button"); } }
		public GUIStyle textField { get { return GetStyle("textfield"); } }

		public GUIStyle GetStyle(string name)
		{
			GUIStyle s;
			if (!styles.TryGetValue(name, out s)) styles[name] = s = new GUIStyle(name);
			return s;
		}
	}

	public class GUICall
	{
		public string kind, text, texture, style;
		public Rect rect;
		public float alpha;

		public override string ToString()
		{
			return kind + " " + rect + (texture != null ? " [" + texture + "]" : "") + (text != null ? " \"" + text.Replace("\n", "\\n") + "\"" : "")
				+ (string.IsNullOrEmpty(style) ? "" : " style=" + style) + (alpha < 1f ? " alpha=" + alpha.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : "");
		}
	}

	public static class GUI
	{
		static GUISkin defaultSkin = new GUISkin();
		static GUISkin current;
		public static Color color = Color.white;
		public static readonly List<GUICall> calls = new List<GUICall>();
		internal static readonly List<Vector2> clicks = new List<Vector2>();
		internal static readonly List<KeyValuePair<Vector2, string>> typed = new List<KeyValuePair<Vector2, string>>();

		public static GUISkin skin { get { return current ?? defaultSkin; } set { current = value; } }

		internal static void BeginBehaviour() { current = null; color = Color.white; GUILayout.Reset(); }

		internal static GUICall Record(string kind, Rect rect, GUIContent content, GUIStyle style)
		{
			var call = new GUICall
			{
				kind = kind, rect = GUILayout.ToScreen(rect), style = style == null ? null : style.name, alpha = color.a,
				text = content == null || content.image != null ? null : content.text,
				texture = content == null || content.image == null ? null : content.image.name,
			};
			calls.Add(call);
			return call;
		}

		static bool Clicked(Rect r) { return clicks.Any(r.Contains); }

		public static void Label(Rect r, string text) { Record("Label", r, new GUIContent(text), skin.label); }
		public static void Label(Rect r, string text, GUIStyle style) { Record("Label", r, new GUIContent(text), style); }
		public static void Label(Rect r, Texture image) { Record("Label", r, new GUIContent(image), skin.label); }
		public static void Label(Rect r, Texture image, GUIStyle style) { Record("Label", r, new GUIContent(image), style); }
		public static void Label(Rect r, GUIContent content, GUIStyle style) { Record("Label", r, content, style); }
		public static void Box(Rect r, string text) { Record("Box", r, new GUIContent(text), skin.box); }
		public static void Box(Rect r, string text, GUIStyle style) { Record("Box", r, new GUIContent(text), style); }
		public static void Box(Rect r, Texture image) { Record("Box", r, new GUIContent(image), skin.box); }
		public static void DrawTexture(Rect r, Texture image) { Record("DrawTexture", r, new GUIContent(image), null); }
		public static bool Button(Rect r, string text) { return Button(r, new GUIContent(text), skin.button); }
		public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, new GUIContent(text), style); }
		public static bool Button(Rect r, Texture image) { return Button(r, new GUIContent(image), skin.button); }
		public static bool Button(Rect r, Texture image, GUIStyle style) { return Button(r, new GUIContent(image), style); }

		public static bool Button(Rect r, GUIContent content, GUIStyle style)
		{
			return Clicked(Record("Button", r, content, style).rect);
		}

		public static string TextField(Rect r, string text) { return TextField(r, text, skin.textField); }

		public static string TextField(Rect r, string text, GUIStyle style)
		{
			var screen = GUILayout.ToScreen(r);
			foreach (var t in typed) if (screen.Contains(t.Key)) text = t.Value;
			Record("TextField", r, new GUIContent(text), style);
			return text;
		}
	}

	// Plain layout: areas offset their contents; vertical groups stack down, horizontal groups stack right.
	public static class GUILayout
	{
		class Group { public bool horizontal; public float x, y, width, cursor, extent; }
		static readonly Stack<Group> groups = new Stack<Group>();
		static readonly Stack<Vector2> areas = new Stack<Vector2>();

		internal static void Reset() { groups.Clear(); areas.Clear(); }

		internal static Rect ToScreen(Rect r)
		{
			foreach (var a in areas) { r.x += a.x; r.y += a.y; }
			return r;
		}

		public static void BeginArea(Rect r)
		{
			var abs = ToScreen(r);
			areas.Push(new Vector2(r.x, r.y));
			groups.Push(new Group { x = 0, y = 0, width = abs.width });
		}

		public static void EndArea() { if (areas.Count > 0) { areas.Pop(); groups.Pop(); } }

		static Group Top { get { if (groups.Count == 0) groups.Push(new Group { width = Screen.width }); return groups.Peek(); } }

		static Rect Next(float? w, float height)
		{
			var g = Top;
			Rect r;
			if (g.horizontal)
			{
				// Elements with no given width take 100 pixels in a row here, while Unity's layout
				// works out widths from the content and the space available.
				float width = w ?? 100f;
				r = new Rect(g.x + g.cursor, g.y, width, height);
				g.cursor += width; g.extent = Math.Max(g.extent, height);
			}
			else
			{
				r = new Rect(g.x, g.y + g.cursor, w ?? g.width, height);
				g.cursor += height; g.extent = Math.Max(g.extent, w ?? g.width);
			}
			return r;
		}

		static void Begin(bool horizontal)
		{
			var g = Top;
			float x = g.horizontal ? g.x + g.cursor : g.x, y = g.horizontal ? g.y : g.y + g.cursor;
			groups.Push(new Group { horizontal = horizontal, x = x, y = y, width = g.horizontal ? 100f : g.width });
		}

		static void End()
		{
			var done = groups.Pop();
			float size = done.horizontal ? done.extent : done.cursor, along = done.horizontal ? done.cursor : done.extent;
			Next(Top.horizontal ? along : (float?)null, size);
		}

		public static void BeginVertical() { Begin(false); }
		/// <summary>
		/// The style is ignored here, so no background is drawn and no padding applied, both of
		/// which Unity's BeginVertical with a style does.
		/// </summary>
		public static void BeginVertical(GUIStyle style) { Begin(false); }
		public static void EndVertical() { End(); }
		public static void BeginHorizontal() { Begin(true); }
		public static void BeginHorizontal(GUIStyle style) { Begin(true); }
		public static void EndHorizontal() { End(); }
		public static void Space(float pixels) { Next(Top.horizontal ? pixels : (float?)null, Top.horizontal ? 0 : pixels); }

		static void Element(string kind, GUIContent content, GUIStyle style)
		{
			float? w = content.image != null && Top.horizontal ? content.image.width : (float?)null;
			GUI.Record(kind, Next(w, style.CalcHeight(content, w ?? Top.width)), content, style);
		}

		public static void Label(string text) { Element("Label", new GUIContent(text), GUI.skin.label); }
		public static void Label(string text, GUIStyle style) { Element("Label", new GUIContent(text), style); }
		public static void Label(Texture image) { Element("Label", new GUIContent(image), GUI.skin.label); }
		public static void Label(Texture image, GUIStyle style) { Element("Label", new GUIContent(image), style); }
		public static void Box(string text) { Element("Box", new GUIContent(text), GUI.skin.box); }
		public static void Box(string text, GUIStyle style) { Element("Box", new GUIContent(text), style); }
		public static void Box(Texture image, GUIStyle style) { Element("Box", new GUIContent(image), style); }
	}
}
