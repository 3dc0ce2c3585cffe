// Stand-in for the Unity engine: the immediate-mode GUI. Every draw is recorded with its rect on
// screen (after GUI.matrix, groups and windows), its text and its style or texture, and a click
// from the host makes the first enabled button drawn under it return true.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor = Color.black;
		public Texture2D background;
	}

	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public TextClipping clipping;
		public Font font;

	}

	public class GUIContent
	{
		public string text;
		public GUIContent(string text) { this.text = text; }
	}

	public sealed class GUILayoutOption { }

	/// <summary>One thing the GUI drew this frame.</summary>
	public sealed class GUIDraw
	{
		public string Kind;
		public Rect Screen;
		public string Text;
		public string Style;
		public string Image;

		public override string ToString()
		{
			string s = Kind + " (" + N(Screen.x) + "," + N(Screen.y) + " " + N(Screen.width) + "x" + N(Screen.height) + ")";
			if (!string.IsNullOrEmpty(Text)) s += " \"" + Text.Replace("\n", "\\n") + "\"";
			if (!string.IsNullOrEmpty(Style)) s += " style=" + Style;
			if (!string.IsNullOrEmpty(Image)) s += " image=" + Image;
			return s;
		}

		static string N(float v) { return Mathf.RoundToInt(v).ToString(CultureInfo.InvariantCulture); }
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		internal static readonly List<GUIDraw> draws = new List<GUIDraw>();
		static Vector2? click;
		static bool clickUsed;
		static readonly Stack<Rect> groups = new Stack<Rect>();
		static Vector2 offset;
		static Rect clip;
		internal static float layoutX, layoutY, layoutWidth;

		public static Matrix4x4 matrix { get; set; }
		/// <summary>
		/// GUI.color is stored but never applied to any recorded draw, while Unity tints every
		/// control drawn after it is set.
		/// </summary>
		public static Color color { get; set; }
		/// <summary>
		/// depth is stored but changes neither the draw order nor which overlapping button takes a
		/// click; in Unity, scripts with a lower depth draw on top.
		/// </summary>
		public static int depth { get; set; }
		public static bool enabled { get; set; }

		internal static void BeginFrame(Vector2? clickPoint)
		{
			draws.Clear();
			click = clickPoint;
			clickUsed = false;
		}

		internal static void BeginScript()
		{
			matrix = Matrix4x4.identity;
			color = Color.white;
			enabled = true;
			groups.Clear();
			offset = Vector2.zero;
			clip = new Rect(-100000, -100000, 200000, 200000);
			layoutX = 0; layoutY = 0; layoutWidth = 0;
		}

		internal static Rect ToScreen(Rect r)
		{
			Vector3 a = matrix.MultiplyPoint3x4(new Vector3(r.x + offset.x, r.y + offset.y, 0));
			Vector3 b = matrix.MultiplyPoint3x4(new Vector3(r.x + offset.x + r.width, r.y + offset.y + r.height, 0));
			return new Rect(Mathf.Min(a.x, b.x), Mathf.Min(a.y, b.y), Mathf.Abs(b.x - a.x), Mathf.Abs(b.y - a.y));
		}

		static GUIDraw Record(string kind, Rect r, string text, GUIStyle style, Texture image)
		{
			GUIDraw d = new GUIDraw { Kind = kind, Screen = ToScreen(r), Text = text, Style = style != null ? style.name : null };
			if (image != null) d.Image = image.name;
			else if (style != null && style.normal.background != null) d.Image = style.normal.background.name;
			draws.Add(d);
			return d;
		}

		internal static bool Hit(Rect screen)
		{
			if (!enabled || clickUsed || !click.HasValue) return false;
			Vector2 p = click.Value;
			if (!screen.Contains(p) || !clip.Contains(p)) return false;
			clickUsed = true;
			return true;
		}

		public static void Label(Rect position, string text) { Record("Label", position, text, null, null); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, style, null); }
		public static void Label(Rect position, Texture image) { Record("Label", position, null, null, image); }

		public static bool Button(Rect position, string text) { return Hit(Record("Button", position, text, null, null).Screen); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Hit(Record("Button", position, text, style, null).Screen); }
		public static bool Button(Rect position, Texture image) { return Hit(Record("Button", position, null, null, image).Screen); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Hit(Record("Button", position, null, style, image).Screen); }

		public static void DrawTexture(Rect position, Texture image) { Record("Texture", position, null, null, image); }
		/// <summary>
		/// scaleMode is ignored and the whole position rect is recorded, while Unity uses it to
		/// stretch, crop or fit the image within that rect.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { Record("Texture", position, null, null, image); }

		public static void BeginGroup(Rect position)
		{
			groups.Push(new Rect(offset.x, offset.y, clip.width, clip.height));
			Rect screen = ToScreen(position);
			groups.Push(clip);
			clip = Intersect(clip, screen);
			offset = new Vector2(offset.x + position.x, offset.y + position.y);
		}

		public static void EndGroup()
		{
			if (groups.Count < 2) return;
			clip = groups.Pop();
			Rect saved = groups.Pop();
			offset = new Vector2(saved.x, saved.y);
		}

		static Rect Intersect(Rect a, Rect b)
		{
			float x = Mathf.Max(a.x, b.x), y = Mathf.Max(a.y, b.y);
			float x2 = Mathf.Min(a.xMax, b.xMax), y2 = Mathf.Min(a.yMax, b.yMax);
			return new Rect(x, y, Mathf.Max(0, x2 - x), Mathf.Max(0, y2 - y));
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Record("Window", clientRect, text, null, null);
			BeginGroup(clientRect);
			float lx = layoutX, ly = layoutY, lw = layoutWidth;
			layoutX = 6; layoutY = 20; layoutWidth = clientRect.width - 12;
			try { func(id); }
			finally
			{
				layoutX = lx; layoutY = ly; layoutWidth = lw;
				EndGroup();
			}
			return clientRect;
		}
	}

	/// <summary>Automatic layout: controls stack downwards from the top left of the window (or the screen),
	/// each 21 pixels high with 4 between them, as wide as the window or their text.</summary>
	public static class GUILayout
	{
		/// <summary>
		/// options are ignored: the width comes from the window or from 7 pixels per character, and
		/// the height is always 21. Unity applies options such as GUILayout.Width and
		/// GUILayout.Height.
		/// </summary>
		public static bool Button(GUIContent content, params GUILayoutOption[] options)
		{
			string text = content == null ? "" : content.text;
			float width = GUI.layoutWidth > 0 ? GUI.layoutWidth : 8 + 7 * text.Length;
			Rect r = new Rect(GUI.layoutX, GUI.layoutY, width, 21);
			GUI.layoutY += 25;
			return GUI.Button(r, text);
		}

		public static void Space(float pixels) { GUI.layoutY += pixels; }
	}
}
