// The start: does the host's part that Unity plays for the game, and no more. It builds the scene
// that its arguments name out of the game's real classes, runs frames under the engine stand-in,
// feeds the input it is given, and prints what happens (see README.md).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Parsing with the invariant culture reads "0.5" as a half whatever the machine's locale is.
	/// </summary>
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
	/// <summary>
	/// FindType searches these assemblies in this order and takes the first match, so a name found
	/// in Assembly-CSharp wins over one of the same name later in the list.
	/// </summary>
	static readonly Assembly[] Assemblies =
	{
		Assembly.Load("Assembly-CSharp"), typeof(GameObject).Assembly, Assembly.Load("Plugins")
	};

	/// <summary>
	/// Reads every argument before building anything. It then builds prefabs, objects, first-frame
	/// sets and deactivations, schedules input, and steps frames. It returns 2 with a message on a
	/// bad argument and 0 otherwise.
	/// </summary>
	static int Main(string[] args)
	{
		int frames = 300;
		List<string> objects = new List<string>(), prefabs = new List<string>(), sets = new List<string>(), inactive = new List<string>();
		List<KeyValuePair<string, string>> inputs = new List<KeyValuePair<string, string>>();
		try
		{
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i];
				// An argument without a leading "--" is an object spec for Build. Every option
				// consumes the next argument as its value, so "--frames 50 Camera" gives 50 frames
				// and one object.
				if (!a.StartsWith("--", StringComparison.Ordinal)) { objects.Add(a); continue; }
				if (i + 1 >= args.Length) throw new ArgumentException(a + " needs a value");
				string v = args[++i];
				switch (a)
				{
					case "--frames": frames = int.Parse(v, Inv); break;
					case "--level": Host.LevelName = v; break;
					case "--level-index": Host.LevelIndex = int.Parse(v, Inv); break;
					case "--screen":
						// "800x600" gives width 800 and height 600.
						string[] wh = v.Split('x');
						Host.ScreenWidth = int.Parse(wh[0], Inv);
						Host.ScreenHeight = int.Parse(wh[1], Inv);
						break;
					case "--seed": Host.Seed = int.Parse(v, Inv); break;
					case "--prefs": Host.PrefsFile = v; break;
					case "--step": Host.FrameStep = float.Parse(v, Inv); break;
					case "--clip-length": Host.ClipLength = float.Parse(v, Inv); break;
					case "--network": Host.Reachability = (NetworkReachability)Enum.Parse(typeof(NetworkReachability), v); break;
					case "--polls": PollServer.PollsFile = v; break;
					case "--prefab": prefabs.Add(v); break;
					case "--set": sets.Add(v); break;
					case "--inactive": inactive.Add(v); break;
					case "--click": case "--mouse": case "--touch": case "--key": case "--tap": case "--pause":
						inputs.Add(new KeyValuePair<string, string>(a, v));
						break;
					default: throw new ArgumentException("unknown option " + a);
				}
			}
			Host.Reset();
			// Prefabs are built before objects, and sets and deactivations run only after both, so
			// they can name anything built here.
			foreach (string p in prefabs) Build(p, true);
			foreach (string o in objects) Build(o, false);
			// SetFrame gives 0 for a set without @F and 1 for @1, so both are applied once, before
			// the first step.
			foreach (string s in sets) if (SetFrame(s) <= 1) Set(s);
			foreach (string n in inactive)
			{
				GameObject go = Host.FindAny(n);
				if (go == null) throw new ArgumentException("no object " + n);
				go.SetActive(false);
			}
			foreach (KeyValuePair<string, string> input in inputs) Schedule(input.Key, input.Value);
			// A set with @F (F > 1) is made at the start of frame F, before that frame's scripts run.
			while (Host.Frame < frames && !Host.Stopped)
			{
				// Host.Frame counts the frames already stepped, so a set ending in @5 is applied
				// when Frame is 4, just before the fifth step.
				foreach (string s in sets) if (SetFrame(s) > 1 && SetFrame(s) == Host.Frame + 1) Set(s);
				Host.Step();
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
		{
			Console.Error.WriteLine("play: " + e.Message);
			return 2;
		}
		if (!Host.Stopped) Console.WriteLine("[" + Host.Frame + "] end after " + Host.Frame + " frames");
		return 0;
	}

	/// <summary>Name[@x,y,z][#Tag]=Component+Component..., or a component's name alone.</summary>
	static void Build(string spec, bool prefab)
	{
		// Both start as the whole spec, so a bare component name such as "Camera" is the object's
		// name and its one component. In "Gun@1,2#Player=A+B", the '=' is split off first, then
		// '#', then '@'. That gives name "Gun", position (1,2,0), tag "Player" and components A
		// and B; an '@' written after '#' would end up in the tag.
		string name = spec, components = spec;
		int eq = spec.IndexOf('=');
		if (eq >= 0) { name = spec.Substring(0, eq); components = spec.Substring(eq + 1); }
		string tag = null;
		int hash = name.IndexOf('#');
		if (hash >= 0) { tag = name.Substring(hash + 1); name = name.Substring(0, hash); }
		string at = null;
		int atIndex = name.IndexOf('@');
		if (atIndex >= 0) { at = name.Substring(atIndex + 1); name = name.Substring(0, atIndex); }
		// An empty list, as in "Name=", makes an object with no listed components.
		Type[] types = components.Length == 0 ? new Type[0] : components.Split('+').Select(FindType).ToArray();
		GameObject go = prefab ? Host.CreatePrefab(name, types) : Host.Create(name, types);
		if (tag != null) go.tag = tag;
		if (at != null) go.transform.position = ParseVector(at);
	}

	static Type FindType(string name)
	{
		foreach (Assembly asm in Assemblies)
		{
			// Matches on the simple type name, and only types deriving from Component count.
			Type t = asm.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
			if (t != null) return t;
		}
		throw new ArgumentException("no component " + name);
	}

	/// <summary>The numbers of a list such as 1,2,3 (or x,y:x2,y2 with both separators).</summary>
	static float[] Numbers(string s, params char[] separators)
	{
		// With no separators given, a comma splits. "10,20:30,40" split on ':' and ',' gives four
		// numbers.
		return s.Split(separators.Length == 0 ? new[] { ',' } : separators).Select(x => float.Parse(x, Inv)).ToArray();
	}

	static Vector3 ParseVector(string s)
	{
		float[] n = Numbers(s);
		// Two numbers give z = 0.
		return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0f);
	}

	/// <summary>The F of a set ending in @F (digits only), else 0.</summary>
	static int SetFrame(string spec)
	{
		int at = spec.LastIndexOf('@');
		int frame;
		// The '@' must lie after the first '=', so an '@' in the object path is ignored.
		// NumberStyles.None accepts digits only, so "@-3" or "@x" gives 0, and the text stays part
		// of the value.
		return at > spec.IndexOf('=') && int.TryParse(spec.Substring(at + 1), NumberStyles.None, Inv, out frame) ? frame : 0;
	}

	/// <summary>Object.Component.field=value[@F]: a number, text, true/false, x,y,z, a rect x,y,w,h, an enum name,
	/// a layer mask, the name of an object, or of a placeholder asset (a list of names, comma-separated, for an array).</summary>
	static void Set(string spec)
	{
		// Removes the @F before the value is read, so Convert never sees it. A set ending in "@0"
		// keeps that text, because SetFrame gives 0 for it.
		if (SetFrame(spec) > 0) spec = spec.Substring(0, spec.LastIndexOf('@'));
		int eq = spec.IndexOf('=');
		if (eq < 0) throw new ArgumentException("--set needs Object.Component.field=value");
		string path = spec.Substring(0, eq), value = spec.Substring(eq + 1);
		// The last dot separates the field and the one before it the component, so the object name
		// may hold dots: "A.B.Gun.speed" gives object "A.B", component "Gun" and field "speed".
		int lastDot = path.LastIndexOf('.'), compDot = path.LastIndexOf('.', lastDot - 1);
		if (compDot < 0) throw new ArgumentException("--set needs Object.Component.field=value");
		string objectName = path.Substring(0, compDot), compName = path.Substring(compDot + 1, lastDot - compDot - 1), field = path.Substring(lastDot + 1);
		GameObject go = Host.FindAny(objectName);
		if (go == null) throw new ArgumentException("no object " + objectName);
		Component c = go.GetComponent(FindType(compName));
		if (c == null) throw new ArgumentException(objectName + " has no " + compName);
		// DeclaredOnly finds only members declared on that exact type, so the loop climbs base
		// types to reach inherited, including private, members. At each level a field is tried
		// before a property of the same name.
		for (Type t = c.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
			// A static field is set with a null target.
			if (f != null) { f.SetValue(f.IsStatic ? null : c, Convert(value, f.FieldType)); return; }
			PropertyInfo p = t.GetProperty(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (p != null && p.CanWrite) { p.SetValue(c, Convert(value, p.PropertyType)); return; }
		}
		throw new ArgumentException(compName + " has no field " + field);
	}

	static object Convert(string value, Type type)
	{
		if (type.IsArray)
		{
			// An empty value gives an empty array rather than one empty element. Each part is
			// converted on its own, so "A,B" for a GameObject[] looks up two objects.
			string[] parts = value.Length == 0 ? new string[0] : value.Split(',');
			Array a = Array.CreateInstance(type.GetElementType(), parts.Length);
			for (int i = 0; i < parts.Length; i++) a.SetValue(Convert(parts[i], type.GetElementType()), i);
			return a;
		}
		// Scene references are found by object name; for a component type, that component is taken
		// from the named object.
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
		{
			GameObject go = Host.FindAny(value);
			if (go == null) throw new ArgumentException("no object " + value);
			if (type == typeof(GameObject)) return go;
			Component c = go.GetComponent(type);
			if (c == null) throw new ArgumentException(value + " has no " + type.Name);
			return c;
		}
		// Other engine objects are loaded by name through Resources. GameObject and Component are
		// caught above, so they never reach this line.
		if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return Resources.Load(value, type);
		// The integer is the mask itself, so "256" selects layer 8.
		if (type == typeof(LayerMask)) return (LayerMask)int.Parse(value, Inv);
		if (type == typeof(string)) return value;
		if (type == typeof(bool)) return bool.Parse(value);
		if (type == typeof(int)) return int.Parse(value, Inv);
		if (type == typeof(float)) return float.Parse(value, Inv);
		if (type == typeof(Vector3)) return ParseVector(value);
		if (type == typeof(Rect)) { float[] r = Numbers(value); return new Rect(r[0], r[1], r[2], r[3]); }
		if (type.IsEnum) return Enum.Parse(type, value);
		throw new ArgumentException("can't set a " + type.Name + " from the command line");
	}

	static void Schedule(string option, string value)
	{
		// Input without @F fires at frame 1. The last '@' splits the value, so "--tap Button@12"
		// taps "Button" at frame 12.
		int frame = 1;
		int at = value.LastIndexOf('@');
		if (at >= 0) { frame = int.Parse(value.Substring(at + 1), Inv); value = value.Substring(0, at); }
		switch (option)
		{
			case "--click":
				float[] c = Numbers(value);
				Host.Click(c[0], c[1], frame);
				break;
			case "--touch":
				float[] t = Numbers(value);
				Host.Touch(t[0], t[1], frame);
				break;
			case "--mouse":
				// "--mouse 10,20:30,40@3" passes 10, 20, 30 and 40 to Drag in that order, for
				// frame 3.
				float[] m = Numbers(value, ':', ',');
				Host.Drag(m[0], m[1], m[2], m[3], frame);
				break;
			// Enum.Parse here is case-sensitive, so the key name must match a KeyCode member
			// exactly.
			case "--key": Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), value), frame); break;
			case "--tap": Host.Tap(value, frame); break;
			case "--pause": Host.Pause(bool.Parse(value), frame); break;
		}
	}
}
