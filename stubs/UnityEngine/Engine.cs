// Stand-in for the Unity engine: the host side that Unity's player loop does. The player program
// (and the tests) drive it: they build scenes, run frames and set the input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Object> destroyQueue = new List<Object> ();
		static List<Component> pendingAwake;
		static int pendingLevel = -1;

		/// <summary>Builds scene n; Application.LoadLevel calls it after the old scene is gone.</summary>
		public static Action<int> SceneBuilder;
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested;
		/// <summary>Every exception a script threw, as Unity logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception> ();
		public static IEnumerable<GameObject> Objects { get { return objects.ToArray (); } }
		/// <summary>How many scenes have been loaded.</summary>
		public static int Loads { get; private set; }

		/// <summary>Forgets every object and all frame state (for a fresh start in one process).</summary>
		public static void Reset ()
		{
			objects.Clear ();
			destroyQueue.Clear ();
			pendingLevel = -1;
			QuitRequested = false;
			Errors.Clear ();
			Time.Reset ();
			Input.Clear ();
			GUI.draws.Clear ();
			Resources.prefabs.Clear ();
			Application.loadedLevel = 0;
		}

		/// <summary>A prefab: an object outside the scene that Instantiate copies.</summary>
		public static GameObject Prefab (string name) { return new GameObject (name, false); }

		/// <summary>Unloads the scene (objects kept by DontDestroyOnLoad stay) and builds scene n.</summary>
		public static void LoadLevel (int n)
		{
			foreach (GameObject go in objects.ToArray ())
				if (!go.keepOnLoad) DestroyNow (go);
			Application.loadedLevel = n;
			Loads++;
			pendingAwake = new List<Component> ();
			try {
				SceneBuilder?.Invoke (n);
			} finally {
				List<Component> awake = pendingAwake;
				pendingAwake = null;
				foreach (Component c in awake) Awake (c);
			}
		}
		internal static void RequestLevel (int n) { pendingLevel = n; }

		/// <summary>Runs one frame: Start, Update, coroutines, triggers, OnGUI, then destroys and loads.</summary>
		public static void Frame ()
		{
			Time.Step ();
			List<MonoBehaviour> scripts = Scripts ();
			foreach (MonoBehaviour m in scripts)
				if (Live (m) && !m.started && m.enabled) {
					m.started = true;
					Call (m, "Start");
				}
			foreach (MonoBehaviour m in scripts)
				if (Live (m) && m.started && m.enabled) Call (m, "Update");
			foreach (MonoBehaviour m in scripts)
				if (Live (m))
					foreach (Coroutine c in m.coroutines.ToArray ())
						if (Ready (c)) Advance (m, c);
			// Physics is stepped here after Update and coroutines have run, so trigger callbacks
			// land late in the frame. Unity steps physics and sends trigger messages before
			// Update.
			Physics.Step ();
			GUI.BeginFrame ();
			// OnGUI runs once per frame here. Unity calls it several times a frame: for layout,
			// for repaint and for each input event.
			foreach (MonoBehaviour m in Scripts ())
				if (Live (m) && m.enabled) Call (m, "OnGUI");
			Input.EndFrame ();
			EndFrame ();
		}

		static void EndFrame ()
		{
			while (destroyQueue.Count > 0) {
				Object[] queue = destroyQueue.ToArray ();
				destroyQueue.Clear ();
				foreach (Object o in queue) DestroyNow (o);
			}
			PlayerPrefs.Flush ();
			if (pendingLevel >= 0) {
				int n = pendingLevel;
				pendingLevel = -1;
				LoadLevel (n);
			}
		}

		internal static List<MonoBehaviour> Scripts ()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour> ();
			foreach (GameObject go in objects.ToArray ())
				foreach (Component c in go.components.ToArray ())
					if (c is MonoBehaviour m) list.Add (m);
			return list;
		}
		static bool Live (Component c) { return !c.destroyed && c.gameObject.inScene && !c.gameObject.destroyed; }

		// ---- callbacks, as Unity finds them: the most derived method of that name, private or not
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		internal static MethodInfo Find (Type type, string name)
		{
			if (methods.TryGetValue ((type, name), out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof (MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name) { found = m; break; }
				if (found != null) break;
			}
			methods [(type, name)] = found;
			return found;
		}
		internal static bool Call (Component c, string name, params object[] args)
		{
			MethodInfo m = Find (c.GetType (), name);
			if (m == null || m.GetParameters ().Length != args.Length) return false;
			try {
				object result = m.Invoke (c, args);
				if (result is IEnumerator routine && c is MonoBehaviour mb) mb.StartCoroutine (routine);
			} catch (TargetInvocationException e) {
				Report (e.InnerException);
			}
			return true;
		}
		internal static void Report (Exception e)
		{
			Errors.Add (e);
			Console.Error.WriteLine ("Exception: " + e.GetType ().Name + ": " + e.Message + " " + FirstFrame (e));
		}
		static string FirstFrame (Exception e)
		{
			string trace = e.StackTrace ?? "";
			int end = trace.IndexOf ('\n');
			return (end < 0 ? trace : trace.Substring (0, end)).Trim ();
		}

		internal static void Awake (Component c)
		{
			if (!(c is MonoBehaviour) || !c.gameObject.inScene) return;
			if (pendingAwake != null) pendingAwake.Add (c);
			else Call (c, "Awake");
		}

		// ---- coroutines
		static bool Ready (Coroutine c)
		{
			if (c.done) return false;
			if (c.waitingFor is WaitForSeconds) return Time.time >= c.resumeAt;
			if (c.waitingFor is WWW www) return www.Finish ();
			// Any other yielded value resumes on the next frame here, including a nested
			// coroutine. Unity waits until a yielded nested coroutine has finished.
			return true;
		}
		internal static void Advance (MonoBehaviour owner, Coroutine c)
		{
			bool more;
			try {
				more = c.routine.MoveNext ();
			} catch (Exception e) {
				Report (e);
				more = false;
			}
			if (!more) {
				c.done = true;
				owner.coroutines.Remove (c);
				return;
			}
			c.waitingFor = c.routine.Current;
			if (c.waitingFor is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
		}

		// ---- Instantiate: copies an object with its children and components
		internal static Object Clone (Object original, Vector3? position, Quaternion? rotation)
		{
			if (original == null) throw new ArgumentException ("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			List<Component> created = new List<Component> ();
			GameObject root = CloneTree (source, map, created);
			root.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component from) CopyFields (from, (Component)pair.Value, map);
			root.transform.position = position ?? source.transform.position;
			root.transform.rotation = rotation ?? source.transform.rotation;
			foreach (Component c in created) Awake (c);
			return map [original];
		}
		static GameObject CloneTree (GameObject source, Dictionary<Object, Object> map, List<Component> created)
		{
			GameObject copy = new GameObject (source.name, true);
			copy.tag = source.tag;
			map [source] = copy;
			foreach (Component c in source.components.ToArray ()) {
				if (c.destroyed) continue;
				Component n;
				if (c is Transform && c.GetType () == typeof (Transform)) {
					n = copy.transform;
					n.CopyFrom (c);
				} else {
					n = (Component)Activator.CreateInstance (c.GetType (), true);
					copy.Attach (n);
					n.CopyFrom (c);
					created.Add (n);
				}
				map [c] = n;
			}
			foreach (Transform child in source.transform.children.ToArray ()) {
				GameObject childCopy = CloneTree (child.gameObject, map, created);
				childCopy.transform.parent = copy.transform;
				childCopy.transform.CopyFrom (child);
			}
			return copy;
		}
		/// <summary>Copies what Unity serializes: public fields and [SerializeField] ones.</summary>
		static void CopyFields (Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType (); t != null && t.Assembly != typeof (Engine).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.IsInitOnly || f.IsNotSerialized) continue;
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField> () == null) continue;
					// A field that holds a plain class object or a dictionary ends up shared by
					// reference between original and copy here. Unity deep-copies a serializable
					// class object, and it leaves a dictionary at the new instance's own initial
					// value.
					f.SetValue (to, Remap (f.GetValue (from), map));
				}
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
		}
		static object Remap (object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue (o, out Object n) ? n : o;
			if (value is Array a) {
				Array copy = (Array)a.Clone ();
				for (int i = 0; i < copy.Length; i++) copy.SetValue (Remap (copy.GetValue (i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType ().IsGenericType) {
				IList copy = (IList)Activator.CreateInstance (value.GetType ());
				foreach (object item in list) copy.Add (Remap (item, map));
				return copy;
			}
			return value;
		}

		// ---- Destroy: takes effect at the end of the frame
		internal static void Destroy (Object obj)
		{
			if (obj != null && !destroyQueue.Contains (obj)) destroyQueue.Add (obj);
		}
		static void DestroyNow (Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go) {
				foreach (Transform child in go.transform.children.ToArray ()) DestroyNow (child.gameObject);
				foreach (Component c in go.components.ToArray ()) if (!(c is Transform)) DestroyNow (c);
				go.destroyed = go.transform.destroyed = true;
				objects.Remove (go);
				if (go.transform.parent != null) go.transform.parent.children.Remove (go.transform);
				Physics.Forget (go);
			} else if (obj is Component c) {
				if (c is Transform) { DestroyNow (c.gameObject); return; }
				if (c is MonoBehaviour m && Live (m)) {
					Call (m, "OnDestroy");
					m.coroutines.Clear ();
				}
				c.destroyed = true;
				c.gameObject.components.Remove (c);
			} else {
				obj.destroyed = true;
			}
		}
	}
}
