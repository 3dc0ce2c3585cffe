// Stand-in for the Unity engine: time, chance, input, screen, application, stored data, assets and log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get { return (float)Host.time; } }
		public static float deltaTime { get; internal set; }
		public static float realtimeSinceStartup { get { return (float)Host.realTime; } }
		public static float timeScale { get; set; }
		public static int frameCount { get { return Host.Frame; } }
	}

	public static class Random
	{
		/// <summary>
		/// The generator always starts from seed 1, so each run repeats the same numbers unless
		/// InitState is called. Unity seeds its generator differently each run.
		/// </summary>
		static System.Random generator = new System.Random(1);

		public static void InitState(int seed) { generator = new System.Random(seed); }

		public static int Range(int min, int max) { return min >= max ? min : generator.Next(min, max); }

		/// <summary>
		/// NextDouble stays below 1, so max itself is never returned, while Unity's float Range can
		/// return it.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
	}

	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
		public int fingerId { get; internal set; }
		public Vector2 deltaPosition { get; internal set; }
	}

	public static class Input
	{
		internal static Vector3 mouse;
		internal static bool held, down, up;
		internal static Vector2? guiClick;
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static readonly List<Touch> touchList = new List<Touch>();

		internal static void Clear()
		{
			mouse = Vector3.zero;
			held = down = up = false;
			guiClick = null;
			keysDown.Clear();
			touchList.Clear();
		}

		internal static void BeginFrame()
		{
			down = up = false;
			guiClick = null;
			keysDown.Clear();
			touchList.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
			for (int i = 0; i < touchList.Count; i++)
			{
				Touch t = touchList[i];
				t.phase = TouchPhase.Stationary;
				touchList[i] = t;
			}
		}

		internal static void MouseAt(float x, float y) { mouse = new Vector3(x, Screen.height - y, 0); }

		internal static void MouseButton(bool pressed)
		{
			if (pressed && !held) down = true;
			if (!pressed && held) up = true;
			held = pressed;
		}

		internal static void TouchAt(float x, float y, TouchPhase phase)
		{
			Vector2 p = new Vector2(x, Screen.height - y);
			int i = touchList.FindIndex(t => t.fingerId == 0);
			Touch touch = new Touch { position = p, phase = phase, fingerId = 0 };
			if (i >= 0) touchList[i] = touch; else touchList.Add(touch);
		}

		public static Vector3 mousePosition { get { return mouse; } }
		public static bool multiTouchEnabled { get; set; }
		public static int touchCount { get { return touchList.Count; } }
		public static Touch[] touches { get { return touchList.ToArray(); } }
		public static Touch GetTouch(int index) { return touchList[index]; }
		/// <summary>
		/// Only button 0 is tracked, so the right and middle buttons, which Unity reports, always
		/// read false here.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
	}

	public static class Screen
	{
		public static int width { get { return Host.ScreenWidth; } }
		public static int height { get { return Host.ScreenHeight; } }
		public static bool showCursor { get; set; }
	}

	public static class Application
	{
		internal static int loadedLevelValue = -1;
		internal static string loadedLevelNameValue = "";

		public static int loadedLevel { get { return loadedLevelValue; } }
		public static string loadedLevelName { get { return loadedLevelNameValue; } }
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static NetworkReachability internetReachability { get { return Host.Reachability; } }

		public static void LoadLevel(int index) { Host.RequestLevel(index.ToString(CultureInfo.InvariantCulture)); }
		public static void LoadLevel(string name) { Host.RequestLevel(name); }
		public static void Quit() { Host.RequestQuit(); }
		/// <summary>
		/// This only prints the address, while Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string url) { Host.Print("url opened: " + url); }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static bool changed;

		internal static void Load()
		{
			values.Clear();
			changed = false;
			if (string.IsNullOrEmpty(Host.PrefsFile) || !File.Exists(Host.PrefsFile)) return;
			foreach (string line in File.ReadAllLines(Host.PrefsFile))
			{
				string[] parts = line.Split(new[] { '\t' }, 3);
				if (parts.Length < 3) continue;
				if (parts[1] == "int") values[parts[0]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
				else if (parts[1] == "float") values[parts[0]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
				else values[parts[0]] = parts[2];
			}
		}

		/// <summary>Writes what a frame changed, once, at the frame's end.</summary>
		internal static void SaveChanges()
		{
			if (changed) Save();
		}

		public static void Save()
		{
			changed = false;
			if (string.IsNullOrEmpty(Host.PrefsFile)) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in values)
			{
				string type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
				lines.Add(pair.Key + "\t" + type + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(Host.PrefsFile, lines);
		}

		static void Set(string key, object value)
		{
			values[key] = value;
			Host.Print("PlayerPrefs " + key + " = " + Convert.ToString(value, CultureInfo.InvariantCulture));
			changed = true;
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static void SetString(string key, string value) { Set(key, value); }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); changed = true; }
	}

	public static class Resources
	{
		/// <summary>The art is missing: a path under a Sound folder gives a blank AudioClip, any other a blank Texture2D.</summary>
		public static Object Load(string path)
		{
			return Host.Placeholder(path.StartsWith("Sound", StringComparison.Ordinal) ? typeof(AudioClip) : typeof(Texture2D), path);
		}

		public static Object Load(string path, Type type) { return Host.Placeholder(type, path); }

		public static T Load<T>(string path) where T : Object { return (T)Host.Placeholder(typeof(T), path); }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Print("log: " + message); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogWarning(object message) { Host.Print("warning: " + message); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Host.Print("error: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
	}

	public static class SystemInfo
	{
		/// <summary>
		/// This is a fixed text rather than the model of the device in use.
		/// </summary>
		public static string deviceModel { get { return "Stand-in device"; } }
		public static string deviceUniqueIdentifier { get { return "standin-" + Host.Seed.ToString(CultureInfo.InvariantCulture); } }
	}

	public static class RenderSettings
	{
		public static float fogEndDistance { get; set; }
		public static Material skybox { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum Space { World = 0, Self = 1 }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum TextClipping { Overflow, Clip }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
	public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode
	{
		None = 0, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5,
		A = 97, H = 104, L = 108, M = 109,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow
	}
}
