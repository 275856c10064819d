// Stand-in for the Unity engine: time, screen, input, camera, physics, application, saved prefs,
// resources and the small services the scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	/// <summary>A fixed step of 0.02 s a frame, scaled by timeScale.</summary>
	public static class Time
	{
		const float step = 0.02f;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float timeScale = 1f;
		internal static void Step () { deltaTime = step * timeScale; time += deltaTime; }
		internal static void Reset () { time = 0; deltaTime = 0; timeScale = 1f; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		/// <summary>
		/// The new size applies at once here, while Unity applies a resolution change when the
		/// current frame ends.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	/// <summary>Set from outside (the player, a test) for the coming frame; a press lasts one frame.</summary>
	public static class Input
	{
		static bool[] down = new bool[3], up = new bool[3];
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		public static Vector3 mousePosition { get; private set; }
		public static Touch[] touches { get; private set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch (int index) { return touches [index]; }
		/// <summary>
		/// A key set by the host counts for one frame only, since EndFrame clears it, while Unity's
		/// GetKey stays true for as long as the key is held.
		/// </summary>
		public static bool GetKey (KeyCode key) { return keys.Contains (key); }
		public static bool GetMouseButtonDown (int button) { return down [button]; }
		public static bool GetMouseButtonUp (int button) { return up [button]; }

		/// <summary>The host's side: a press (or release) of the left button at a screen pixel, y up.</summary>
		public static void SetMouse (Vector3 position, bool pressed, bool released)
		{
			mousePosition = position;
			down [0] = pressed;
			up [0] = released;
		}
		public static void SetKey (KeyCode key) { keys.Add (key); }
		public static void SetTouches (params Touch[] current) { touches = current; }
		internal static void EndFrame ()
		{
			down = new bool[3];
			up = new bool[3];
			keys.Clear ();
			touches = new Touch[0];
		}
		internal static void Clear () { EndFrame (); mousePosition = Vector3.zero; }
	}

	/// <summary>Orthographic: world and screen are linear maps of each other around the camera.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 56.25f;
		internal override void CopyFrom (Component source) { orthographicSize = ((Camera)source).orthographicSize; }
		public static Camera main {
			get {
				foreach (GameObject go in Engine.objects) {
					Camera c = go.GetComponent<Camera> ();
					// An untagged camera named Main Camera counts here, while Unity's Camera.main
					// looks only for the MainCamera tag.
					if (c != null && c.enabled && !go.destroyed && (go.tag == "MainCamera" || go.name == "Main Camera")) return c;
				}
				return null;
			}
		}
		float PixelsPerUnit { get { return Screen.height / (2 * orthographicSize); } }
		public Vector3 WorldToScreenPoint (Vector3 world)
		{
			Vector3 c = transform.position;
			return new Vector3 ((world.x - c.x) * PixelsPerUnit + Screen.width / 2f, (world.y - c.y) * PixelsPerUnit + Screen.height / 2f, world.z - c.z);
		}
		public Vector3 ScreenToWorldPoint (Vector3 screen)
		{
			Vector3 c = transform.position;
			return new Vector3 ((screen.x - Screen.width / 2f) / PixelsPerUnit + c.x, (screen.y - Screen.height / 2f) / PixelsPerUnit + c.y, screen.z + c.z);
		}
	}

	/// <summary>A box centred on its object; size in world units.</summary>
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;
		internal override void CopyFrom (Component source) { size = ((Collider)source).size; }
		/// <summary>
		/// The object's rotation and scale are ignored here, unlike Unity's BoxCollider, which
		/// turns and scales with its transform.
		/// </summary>
		internal bool Overlaps (Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			return Math.Abs (a.x - b.x) * 2 < size.x + other.size.x && Math.Abs (a.y - b.y) * 2 < size.y + other.size.y && Math.Abs (a.z - b.z) * 2 < size.z + other.size.z;
		}
		/// <summary>The distance at which a ray from outside enters the box, or -1.</summary>
		internal float Enter (Vector3 origin, Vector3 direction)
		{
			Vector3 c = transform.position;
			float[] o = { origin.x - c.x, origin.y - c.y, origin.z - c.z }, d = { direction.x, direction.y, direction.z }, h = { size.x / 2, size.y / 2, size.z / 2 };
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++) {
				if (Math.Abs (d [i]) < 1e-9f) {
					if (o [i] < -h [i] || o [i] > h [i]) return -1;
					continue;
				}
				float t1 = (-h [i] - o [i]) / d [i], t2 = (h [i] - o [i]) / d [i];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			return near > 0 && near <= far ? near : -1;
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public static class Physics
	{
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)> ();

		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default (RaycastHit);
			Vector3 dir = direction.normalized;
			float best = float.PositiveInfinity;
			foreach (Collider c in Colliders ()) {
				float t = c.Enter (origin, dir);
				if (t >= 0 && t <= distance && t < best) {
					best = t;
					hitInfo = new RaycastHit { collider = c };
				}
			}
			return hitInfo.collider != null;
		}

		static List<Collider> Colliders ()
		{
			List<Collider> list = new List<Collider> ();
			foreach (GameObject go in Engine.objects) {
				Collider c = go.GetComponent<Collider> ();
				if (c != null && !go.destroyed) list.Add (c);
			}
			return list;
		}

		/// <summary>After Update: Enter once when two boxes start to overlap, Stay while they do, Exit when they part.</summary>
		internal static void Step ()
		{
			List<Collider> all = Colliders ();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)> ();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
					if (all [i].Overlaps (all [j])) now.Add ((all [i], all [j]));
			foreach ((Collider a, Collider b) in now) {
				bool entered = !touching.Contains ((a, b));
				// Every overlapping pair gets trigger messages, and OnCollisionEnter as well on
				// entry, while Unity sends either trigger or collision messages, depending on
				// isTrigger, and only when a rigidbody is involved.
				Send (a, b, entered ? "OnTriggerEnter" : "OnTriggerStay", entered);
			}
			foreach ((Collider a, Collider b) in new List<(Collider, Collider)> (touching))
				if (!now.Contains ((a, b)) && !a.destroyed && !b.destroyed) Send (a, b, "OnTriggerExit", false);
			touching.Clear ();
			touching.UnionWith (now);
		}
		static void Send (Collider a, Collider b, string message, bool collision)
		{
			foreach ((Collider self, Collider other) in new[] { (a, b), (b, a) })
				foreach (Component c in self.gameObject.components.ToArray ()) {
					if (!(c is MonoBehaviour m) || c.destroyed || self.gameObject.destroyed) continue;
					Engine.Call (m, message, other);
					if (collision) Engine.Call (m, "OnCollisionEnter", new Collision { gameObject = other.gameObject });
				}
		}
		internal static void Forget (GameObject go)
		{
			touching.RemoveWhere (p => ReferenceEquals (p.Item1.gameObject, go) || ReferenceEquals (p.Item2.gameObject, go));
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		/// <summary>At the end of the frame the scene goes and the host's scene builder builds scene n.</summary>
		public static void LoadLevel (int index) { Engine.RequestLevel (index); }
		public static void Quit () { Engine.QuitRequested = true; }
		/// <summary>
		/// This only writes a log line, while Unity writes the image file.
		/// </summary>
		public static void CaptureScreenshot (string filename) { Debug.Log ("screenshot " + filename); }
	}

	/// <summary>Kept in a file (one "key\tvalue" a line), so progress survives a restart.</summary>
	public static class PlayerPrefs
	{
		static string path = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, string> values;
		static bool dirty;

		/// <summary>The host's side: where the prefs are kept; read again from there.</summary>
		public static string FilePath { get { return path; } set { path = value; values = null; } }
		static Dictionary<string, string> Values {
			get {
				if (values != null) return values;
				values = new Dictionary<string, string> ();
				if (File.Exists (path))
					foreach (string line in File.ReadAllLines (path)) {
						string[] parts = line.Split ('\t');
						if (parts.Length == 2) values [parts [0]] = parts [1];
					}
				return values;
			}
		}
		public static IDictionary<string, string> All { get { return new SortedDictionary<string, string> (Values, StringComparer.Ordinal); } }
		public static void SetInt (string key, int value) { Values [key] = value.ToString (CultureInfo.InvariantCulture); dirty = true; }
		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue)
		{
			return Values.TryGetValue (key, out string v) && int.TryParse (v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
		}
		public static string GetString (string key) { return Values.TryGetValue (key, out string v) ? v : ""; }
		public static bool HasKey (string key) { return Values.ContainsKey (key); }
		public static void Save ()
		{
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, string> kv in All) lines.Add (kv.Key + "\t" + kv.Value);
			string dir = Path.GetDirectoryName (Path.GetFullPath (path));
			Directory.CreateDirectory (dir);
			File.WriteAllLines (path, lines);
			dirty = false;
		}
		internal static void Flush () { if (dirty) Save (); }
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object> ();
		/// <summary>The host's side: the folder of Resources/&lt;path&gt;.txt.</summary>
		public static string Folder = Path.Combine (AppContext.BaseDirectory, "Resources");
		/// <summary>The host's side: a prefab that Load answers under this path.</summary>
		public static void Register (string path, Object prefab) { prefabs [path] = prefab; }
		public static Object Load (string path)
		{
			if (path != null && prefabs.TryGetValue (path, out Object prefab)) return prefab;
			string file = Path.Combine (Folder, (path ?? "") + ".txt");
			// Only registered prefabs and .txt files, read as text, are found here, and any other
			// asset gives null, unlike Unity's Resources.Load.
			return File.Exists (file) ? new TextAsset (File.ReadAllText (file)) { name = path } : null;
		}
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier {
			get {
				string id = File.Exists ("/etc/machine-id") ? File.ReadAllText ("/etc/machine-id").Trim () : Environment.MachineName;
				return id.Length > 0 ? id : Environment.MachineName;
			}
		}
	}

	public static class Handheld
	{
		/// <summary>
		/// The body is empty here, while Unity vibrates the device on handhelds.
		/// </summary>
		public static void Vibrate () { }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine ("log: " + message); }
	}
}
