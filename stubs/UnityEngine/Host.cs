// Stand-in for the Unity engine: the host part that Unity plays for the scripts. It holds the
// scene, puts scripts into it, runs frames (Awake, Start, FixedUpdate and physics, Update,
// coroutines and invokes, LateUpdate, OnGUI, destruction), feeds input and prints what happens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		// Settings (the README names them).
		public static int ScreenWidth = 960, ScreenHeight = 640;
		public static int Seed = 1;
		public static float FrameStep = 1f / 30f;
		public static float ClipLength = 1f;
		public static NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static string PrefsFile;
		public static string LevelName = "";
		public static int LevelIndex = -1;

		public static Action<string> Output = Console.WriteLine;
		public static readonly List<string> Lines = new List<string>();

		public static int Frame { get; private set; }
		public static bool Stopped { get; private set; }
		public static string LevelRequested { get; private set; }
		public static bool QuitRequested { get; private set; }
		public static List<GUIDraw> Draws { get { return GUI.draws; } }

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static bool inFrame;
		internal static bool creatingPrefab;
		internal static double time, realTime;
		static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
		static readonly Dictionary<int, List<Action>> scheduled = new Dictionary<int, List<Action>>();
		static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
		static List<string> lastDraws = new List<string>();
		static string pendingLevel;

		/// <summary>Starts a new scene: no objects (the old scene's prefabs are gone too), time 0, the settings applied, PlayerPrefs read from PrefsFile.</summary>
		public static void Reset()
		{
			foreach (GameObject go in allObjects) { foreach (Component c in go.components) c.destroyed = true; go.destroyed = true; }
			scene.Clear();
			allObjects.Clear();
			pendingAwake.Clear();
			destroyQueue.Clear();
			scheduled.Clear();
			lastDraws = new List<string>();
			GUI.draws.Clear();
			Lines.Clear();
			Frame = 0;
			time = realTime = 0;
			Stopped = QuitRequested = false;
			LevelRequested = pendingLevel = null;
			Time.timeScale = 1f;
			Random.InitState(Seed);
			Input.Clear();
			PlayerPrefs.Load();
			Application.loadedLevelNameValue = LevelName;
			Application.loadedLevelValue = LevelIndex;
		}

		internal static void Print(string text)
		{
			string line = "[" + Frame + "] " + text;
			Lines.Add(line);
			if (Output != null) Output(line);
		}

		// ---- building the scene ----

		/// <summary>Creates a scene object (named path "Parent/Child" puts it under that parent) with the named components.</summary>
		public static GameObject Create(string name, params Type[] componentTypes)
		{
			return Make(name, false, componentTypes);
		}

		/// <summary>Creates a prefab: an object outside the scene that only Instantiate brings in.</summary>
		public static GameObject CreatePrefab(string name, params Type[] componentTypes)
		{
			return Make(name, true, componentTypes);
		}

		static GameObject Make(string name, bool prefab, Type[] componentTypes)
		{
			Transform parent = null;
			int slash = name.LastIndexOf('/');
			if (slash > 0)
			{
				GameObject p = FindAny(name.Substring(0, slash));
				if (p == null) throw new ArgumentException("no parent object " + name.Substring(0, slash));
				parent = p.transform;
				prefab = !p.inScene;
				name = name.Substring(slash + 1);
			}
			creatingPrefab = prefab;
			GameObject go;
			try { go = new GameObject(name); }
			finally { creatingPrefab = false; }
			if (parent != null) { go.transform.parent = parent; go.transform.localPosition = Vector3.zero; }
			foreach (Type t in componentTypes) AddComponent(go, t);
			return go;
		}

		/// <summary>Finds an object by name or path among scene objects and prefabs, active or not.</summary>
		public static GameObject FindAny(string path)
		{
			foreach (GameObject go in allObjects) if (!go.destroyed && PathMatches(go, path)) return go;
			return null;
		}

		static readonly List<GameObject> allObjects = new List<GameObject>();

		static bool PathMatches(GameObject go, string path)
		{
			string[] parts = path.Split('/');
			Transform t = go.transform;
			for (int i = parts.Length - 1; i >= 0; i--)
			{
				if (t == null || t.name != parts[i]) return false;
				t = t.parent;
			}
			return true;
		}

		internal static void Register(GameObject go)
		{
			go.inScene = !creatingPrefab;
			allObjects.Add(go);
			if (go.inScene)
			{
				scene.Add(go);
				if (inFrame) Print("created " + go.name);
			}
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (r.type != null && go.GetComponent(r.type) == null) AddComponent(go, r.type);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.go = go;
			FillSerializedFields(c);
			go.components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && go.inScene) QueueWake(mb);
			return c;
		}

		static readonly Type[] artTypes = { typeof(Texture2D), typeof(Texture), typeof(AudioClip), typeof(AnimationClip), typeof(Material), typeof(Font) };

		/// <summary>What Unity's serializer and the missing scene give a new script: styles, empty arrays and
		/// strings, and a blank placeholder for each art field.</summary>
		internal static void FillSerializedFields(object target)
		{
			// Only public fields declared outside this assembly are filled. Unity's serializer
			// also fills private fields marked SerializeField and leaves an unassigned art
			// reference null, whereas here an unassigned art field gets a placeholder named after
			// the field.
			for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				if (t.Assembly == typeof(Host).Assembly) break;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.GetValue(target) != null) continue;
					Type ft = f.FieldType;
					if (ft == typeof(GUIStyle)) f.SetValue(target, new GUIStyle { name = f.Name });
					else if (ft == typeof(string)) f.SetValue(target, "");
					else if (ft.IsArray) f.SetValue(target, Array.CreateInstance(ft.GetElementType(), 0));
					else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(target, Activator.CreateInstance(ft));
					else if (Array.IndexOf(artTypes, ft) >= 0) f.SetValue(target, Placeholder(ft, f.Name));
					else if (ft.IsClass && ft.IsSerializable && !typeof(Object).IsAssignableFrom(ft) && ft.GetConstructor(Type.EmptyTypes) != null && target.GetType() != ft)
					{
						object inner = Activator.CreateInstance(ft);
						f.SetValue(target, inner);
					}
				}
			}
		}

		internal static Object Placeholder(Type type, string name)
		{
			Object o = (Object)Activator.CreateInstance(type == typeof(Texture) ? typeof(Texture2D) : type, true);
			o.name = name;
			return o;
		}

		// ---- running ----

		/// <summary>Runs one frame.</summary>
		public static void Step()
		{
			if (Stopped) return;
			Frame++;
			inFrame = true;
			try
			{
				double dt = FrameStep * Time.timeScale;
				time += dt;
				realTime += FrameStep;
				Time.deltaTime = (float)dt;
				Input.BeginFrame();
				List<Action> actions;
				if (scheduled.TryGetValue(Frame, out actions)) { scheduled.Remove(Frame); foreach (Action a in actions) a(); }

				foreach (MonoBehaviour mb in pendingAwake.ToArray()) if (!mb.destroyed) Wake(mb);
				pendingAwake.Clear();

				foreach (MonoBehaviour mb in Scripts())
					if (!mb.started && mb.isActiveAndEnabled)
					{
						mb.started = true;
						MethodInfo start = FindMethod(mb.GetType(), "Start");
						if (start != null && typeof(IEnumerator).IsAssignableFrom(start.ReturnType))
						{
							IEnumerator routine = (IEnumerator)Call(mb, start, null);
							if (routine != null) mb.StartCoroutine(routine);
						}
						else if (start != null) Call(mb, start, null);
					}

				// FixedUpdate and Physics.Step run exactly once per frame with the scaled frame
				// step, even when Time.timeScale is 0. Unity runs FixedUpdate zero or more times
				// per frame at its fixed timestep, and not at all while the time scale is 0.
				Send("FixedUpdate");
				foreach (Component c in Components()) c.EngineFixedUpdate(FrameStep * Time.timeScale);
				Physics.Step();
				Send("Update");
				foreach (Component c in Components()) c.EngineUpdate((float)dt, FrameStep);
				RunInvokesAndCoroutines();
				Send("LateUpdate");
				GUIPass();
				RunDestroyQueue();
				if (pendingLevel != null) EndScene();
			}
			finally
			{
				inFrame = false;
				PlayerPrefs.SaveChanges();
			}
		}

		/// <summary>Runs frames until the count is reached or the scene ends.</summary>
		public static void Run(int frames)
		{
			for (int i = 0; i < frames && !Stopped; i++) Step();
		}

		/// <summary>Runs frames while the scene goes on, at most the given count; true when the condition came.</summary>
		public static bool RunUntil(Func<bool> condition, int maxFrames)
		{
			for (int i = 0; i < maxFrames && !Stopped; i++)
			{
				if (condition()) return true;
				Step();
			}
			return condition();
		}

		static IEnumerable<MonoBehaviour> Scripts()
		{
			foreach (Component c in Components())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null) yield return mb;
			}
		}

		static List<Component> Components()
		{
			List<Component> list = new List<Component>();
			foreach (GameObject go in scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy)
					foreach (Component c in go.components.ToArray()) if (!c.destroyed) list.Add(c);
			return list;
		}

		/// <summary>The message to every started, enabled script that has it; before runs ahead of each call.</summary>
		static void Send(string message, Action before = null)
		{
			foreach (MonoBehaviour mb in Scripts())
			{
				if (!mb.isActiveAndEnabled || !mb.started || mb.destroyed) continue;
				MethodInfo m = FindMethod(mb.GetType(), message);
				if (m == null) continue;
				if (before != null) before();
				Call(mb, m, null);
			}
		}

		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb.go.activeInHierarchy) return;
			if (!mb.awoken)
			{
				mb.awoken = true;
				CallNamed(mb, "Awake");
			}
			if (mb.enabled && !mb.enableSent && !mb.destroyed)
			{
				mb.enableSent = true;
				CallNamed(mb, "OnEnable");
			}
		}

		/// <summary>Awake and OnEnable now within a frame, else at the start of the next one.</summary>
		static void QueueWake(MonoBehaviour mb)
		{
			if (inFrame) Wake(mb); else if (!pendingAwake.Contains(mb)) pendingAwake.Add(mb);
		}

		static void Disable(MonoBehaviour mb)
		{
			if (!mb.enableSent) return;
			mb.enableSent = false;
			CallNamed(mb, "OnDisable");
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			if (!go.inScene) return;
			foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(true))
			{
				if (nowActive) QueueWake(mb);
				else if (mb.enableSent)
				{
					mb.StopAllCoroutines();
					Disable(mb);
				}
			}
		}

		internal static void EnabledChanged(Behaviour b, bool value)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || mb.go == null || !mb.go.inScene || !mb.go.activeInHierarchy) return;
			if (value) QueueWake(mb);
			else Disable(mb);
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + ":" + name;
			MethodInfo m;
			if (methodCache.TryGetValue(key, out m)) return m;
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
			{
				foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if (candidate.Name == name && candidate.GetParameters().Length <= 1 && (m == null || candidate.GetParameters().Length == 0)) m = candidate;
				if (m != null) break;
			}
			methodCache[key] = m;
			return m;
		}

		internal static object Call(object target, MethodInfo m, object arg)
		{
			try
			{
				return m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException ?? e;
				Print("error: " + inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace);
				return null;
			}
		}

		internal static bool CallNamed(object target, string name, object arg = null)
		{
			MethodInfo m = FindMethod(target.GetType(), name);
			if (m == null) return false;
			Call(target, m, arg);
			return true;
		}

		internal static void SendMessage(GameObject go, string method, object arg, SendMessageOptions options, bool children)
		{
			bool received = false;
			MonoBehaviour[] targets = children ? go.GetComponentsInChildren<MonoBehaviour>() : go.components.FindAll(c => c is MonoBehaviour && !c.destroyed).ConvertAll(c => (MonoBehaviour)c).ToArray();
			foreach (MonoBehaviour mb in targets)
				if (CallNamed(mb, method, arg)) received = true;
			if (!received && options == SendMessageOptions.RequireReceiver)
				Print("error: SendMessage " + method + " has no receiver!");
		}

		static void RunInvokesAndCoroutines()
		{
			foreach (MonoBehaviour mb in Scripts())
			{
				foreach (MonoBehaviour.PendingInvoke inv in mb.invokes.ToArray())
				{
					if (mb.destroyed || !mb.invokes.Contains(inv) || time + 1e-4 < inv.at) continue;
					if (inv.repeat > 0) inv.at += inv.repeat; else mb.invokes.Remove(inv);
					MethodInfo m = FindMethod(mb.GetType(), inv.method);
					if (m == null || m.GetParameters().Length > 0)
					{
						Print("error: Trying to Invoke method: " + mb.GetType().Name + "." + inv.method + " couldn't be called.");
						mb.invokes.Remove(inv);
					}
					else Call(mb, m, null);
				}
				foreach (Coroutine c in mb.coroutines.ToArray())
				{
					if (c.done || mb.destroyed) continue;
					if (c.waitingFor != null && !c.waitingFor.done) continue;
					if (c.resumeFrame > Frame || time + 1e-4 < c.resumeAt) continue;
					Advance(mb, c);
				}
				mb.coroutines.RemoveAll(c => c.done);
			}
		}

		internal static void Advance(MonoBehaviour mb, Coroutine c)
		{
			bool more;
			try { more = c.routine.MoveNext(); }
			catch (Exception e)
			{
				Print("error: " + e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
				more = false;
			}
			if (!more) { c.done = true; return; }
			object y = c.routine.Current;
			c.waitingFor = null;
			c.resumeAt = 0;
			c.resumeFrame = Frame + 1;
			WaitForSeconds w = y as WaitForSeconds;
			if (w != null) c.resumeAt = time + w.seconds;
			Coroutine other = y as Coroutine;
			if (other != null) c.waitingFor = other;
		}

		static void GUIPass()
		{
			GUI.BeginFrame(Input.guiClick);
			// OnGUI is sent once per frame here. Unity calls it once for each GUI event, at least
			// once for layout and once for repaint, so a script that counts calls or changes state
			// inside OnGUI sees fewer calls here.
			Send("OnGUI", GUI.BeginScript);
			List<string> now = GUI.draws.ConvertAll(d => d.ToString());
			if (!SameList(now, lastDraws))
			{
				Print("GUI: " + now.Count + " draws");
				foreach (string s in now) Print("  " + s);
			}
			lastDraws = now;
		}

		static bool SameList(List<string> a, List<string> b)
		{
			if (a.Count != b.Count) return false;
			for (int i = 0; i < a.Count; i++) if (a[i] != b[i]) return false;
			return true;
		}

		// ---- objects ----

		internal static void Destroy(Object obj, float delay)
		{
			if (obj == null) return;
			destroyQueue.Add(new KeyValuePair<Object, double>(obj, time + delay));
		}

		static void RunDestroyQueue()
		{
			foreach (KeyValuePair<Object, double> entry in destroyQueue.ToArray())
			{
				if (time + 1e-4 < entry.Value) continue;
				destroyQueue.Remove(entry);
				DestroyNow(entry.Key);
			}
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				if (go.inScene) Print("destroyed " + go.name);
				DestroyTree(go);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				return;
			}
			Component c = obj as Component;
			// Destroying a Transform only marks it destroyed, with no message, and its object
			// stays in the scene. Unity refuses with an error that destroying the transform
			// component is not allowed.
			if (c == null || c is Transform) { obj.destroyed = true; return; }
			DestroyComponent(c);
			c.go.components.Remove(c);
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform.children.ToArray()) DestroyTree(child.gameObject);
			foreach (Component c in go.components.ToArray()) DestroyComponent(c);
			go.destroyed = true;
			scene.Remove(go);
			allObjects.Remove(go);
		}

		static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !mb.destroyed)
			{
				Disable(mb);
				if (mb.awoken) CallNamed(mb, "OnDestroy");
				mb.StopAllCoroutines();
				mb.invokes.Clear();
			}
			c.destroyed = true;
		}

		internal static void RequestLevel(string level)
		{
			if (pendingLevel == null) pendingLevel = level;
		}

		internal static void RequestQuit()
		{
			QuitRequested = true;
			Print("quit asked for");
			// Quitting only records the request and stops further frames here, while a Unity
			// player closes the application (the editor ignores it).
			Stopped = true;
		}

		static void EndScene()
		{
			foreach (GameObject go in scene.ToArray())
				if (!go.destroyed && go.transform.parent == null) DestroyTree(go);
			scene.Clear();
			LevelRequested = pendingLevel;
			int index;
			if (int.TryParse(pendingLevel, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
			{
				Application.loadedLevelValue = index;
				Application.loadedLevelNameValue = "";
			}
			else
			{
				Application.loadedLevelNameValue = pendingLevel;
				Application.loadedLevelValue = -1;
			}
			Print("level asked for: " + pendingLevel);
			pendingLevel = null;
			// A level request only destroys the scene's objects, records the level's name or index
			// and stops the run, while Unity goes on to load and start the new scene.
			Stopped = true;
		}

		internal static GameObject Find(string name)
		{
			foreach (GameObject go in scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy && (name.IndexOf('/') < 0 ? go.name == name : PathMatches(go, name.TrimStart('/'))))
					return go;
			return null;
		}

		internal static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy && go.tag == tag) return go;
			return null;
		}

		internal static Object FindObjectOfType(Type type)
		{
			foreach (Component c in Components()) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject clone = CloneTree(source, null, map);
			foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
				if (pair.Value is Component && !(pair.Value is Transform)) Remap(pair.Value, map);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (MonoBehaviour mb in clone.GetComponentsInChildren<MonoBehaviour>(true)) QueueWake(mb);
			return original is GameObject ? (Object)clone : (Object)map[original];
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject clone = new GameObject(parent == null ? source.name + "(Clone)" : source.name);
			map[source] = clone;
			map[source.transform] = clone.transform;
			clone.tag = source.tag;
			clone.layer = source.layer;
			clone.activeSelfValue = source.activeSelfValue;
			if (parent != null) clone.transform.parent = parent;
			clone.transform.localPosition = source.transform.localPosition;
			clone.transform.localRotation = source.transform.localRotation;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component copy = (Component)memberwiseClone.Invoke(c, null);
				copy.go = clone;
				copy.OnCloned();
				clone.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform.children.ToArray()) CloneTree(child.gameObject, clone.transform, map);
			return clone;
		}

		static void Remap(object target, Dictionary<object, object> map)
		{
			for (Type t = target.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				if (t.Assembly == typeof(Host).Assembly) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(target);
					if (value == null) continue;
					object mapped;
					if (map.TryGetValue(value, out mapped)) f.SetValue(target, mapped);
					else if (value is Array && ((Array)value).Rank == 1)
					{
						Array a = (Array)((Array)value).Clone();
						for (int i = 0; i < a.Length; i++)
						{
							object e = a.GetValue(i);
							if (e != null && map.TryGetValue(e, out mapped)) a.SetValue(mapped, i);
						}
						f.SetValue(target, a);
					}
					else if (value is IList && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
					{
						IList list = (IList)Activator.CreateInstance(value.GetType());
						foreach (object e in (IList)value) list.Add(e != null && map.TryGetValue(e, out mapped) ? mapped : e);
						f.SetValue(target, list);
					}
				}
			}
		}

		// ---- input from the start or a test (points in screen pixels, y down from the top) ----

		static int Target(int frame) { return frame > Frame ? frame : Frame + 1; }

		static void At(int frame, Action action)
		{
			List<Action> list;
			if (!scheduled.TryGetValue(frame, out list)) scheduled[frame] = list = new List<Action>();
			list.Add(action);
		}

		/// <summary>A GUI click and a mouse press at a screen point, at the given frame (default: the next one).</summary>
		public static void Click(float x, float y, int frame = 0)
		{
			int f = Target(frame);
			At(f, () => { Input.MouseAt(x, y); Input.MouseButton(true); Input.guiClick = new Vector2(x, y); });
			At(f + 1, () => Input.MouseButton(false));
		}

		/// <summary>Mouse down at one point, held and moved to the other over the next frames, released.</summary>
		public static void Drag(float x, float y, float x2, float y2, int frame = 0, int steps = 10)
		{
			int f = Target(frame);
			At(f, () => { Input.MouseAt(x, y); Input.MouseButton(true); });
			for (int i = 1; i <= steps; i++)
			{
				float k = (float)i / steps;
				At(f + i, () => Input.MouseAt(x + (x2 - x) * k, y + (y2 - y) * k));
			}
			At(f + steps + 1, () => Input.MouseButton(false));
		}

		/// <summary>A touch that begins at the frame and ends at the next.</summary>
		public static void Touch(float x, float y, int frame = 0)
		{
			int f = Target(frame);
			At(f, () => Input.TouchAt(x, y, TouchPhase.Began));
			At(f + 1, () => Input.TouchAt(x, y, TouchPhase.Ended));
		}

		/// <summary>A key press at the frame.</summary>
		public static void Key(KeyCode key, int frame = 0)
		{
			At(Target(frame), () => Input.keysDown.Add(key));
		}

		/// <summary>The OnClick message to the named object at the frame (what a UI button does).</summary>
		public static void Tap(string objectName, int frame = 0)
		{
			At(Target(frame), () =>
			{
				GameObject go = Find(objectName);
				if (go == null) Print("error: no active object " + objectName + " to tap");
				else SendMessage(go, "OnClick", null, SendMessageOptions.DontRequireReceiver, false);
			});
		}

		/// <summary>Application pause or resume, as the device sends it.</summary>
		public static void Pause(bool paused, int frame = 0)
		{
			At(Target(frame), () => { foreach (MonoBehaviour mb in Scripts()) CallNamed(mb, "OnApplicationPause", paused); });
		}
	}
}
