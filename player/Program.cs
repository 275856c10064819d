// The start: does Unity's part for the game's scripts. It loads scene 0, runs frames, and reads
// commands (one a line) from standard input or from the file given as its argument.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
	public static class Program
	{
		public const string Help = "commands: tap X Y | down X Y | up X Y | swipe X1 Y1 X2 Y2 | key Escape | press Class.Method | wait S | frames N | show | objects | prefs | level N | quit";

		public static int Main (string[] args)
		{
			TextReader input = args.Length > 0 ? new StreamReader (args [0]) : Console.In;
			Start (Environment.GetEnvironmentVariable ("PLAYER_PREFS"));
			Console.WriteLine ("scene 0 loaded. " + Help);
			string line;
			while (!Engine.QuitRequested && (line = input.ReadLine ()) != null) {
				if (line.Trim () == "quit") break;
				try {
					Console.Write (Run (line));
				} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
					Console.WriteLine ("? " + line.Trim () + " (" + Help + ")");
				}
			}
			PlayerPrefs.Save ();
			if (Engine.QuitRequested) Console.WriteLine ("the game quit");
			return 0;
		}

		/// <summary>Sets the screen and the prefs file, and loads scene 0.</summary>
		public static void Start (string prefsFile)
		{
			Engine.Reset ();
			Screen.SetResolution (1280, 720, true);
			PlayerPrefs.FilePath = string.IsNullOrEmpty (prefsFile)
				? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "game-scripts", "PlayerPrefs.txt")
				: prefsFile;
			Resources.Folder = Path.Combine (AppContext.BaseDirectory, "Resources");
			Engine.SceneBuilder = Scenes.Build;
			Engine.LoadLevel (0);
			Engine.Frame ();
		}

		/// <summary>Runs one command and answers what it shows.</summary>
		public static string Run (string line)
		{
			string[] w = line.Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) return "";
			int loads = Engine.Loads;
			int errors = Engine.Errors.Count;
			string answer = "";
			switch (w [0]) {
			case "tap":
				Mouse (F (w [1]), F (w [2]), true, false);
				Mouse (F (w [1]), F (w [2]), false, true);
				break;
			case "down": Mouse (F (w [1]), F (w [2]), true, false); break;
			case "up": Mouse (F (w [1]), F (w [2]), false, true); break;
			case "swipe": Swipe (F (w [1]), F (w [2]), F (w [3]), F (w [4])); break;
			case "key":
				Input.SetKey ((KeyCode)Enum.Parse (typeof (KeyCode), w [1]));
				Engine.Frame ();
				break;
			case "press": answer = Press (w [1]); break;
			case "wait": Frames ((int)Math.Round (F (w [1]) / 0.02f)); break;
			case "frames": Frames (int.Parse (w [1])); break;
			case "show": return Show ();
			case "objects": return Objects ();
			case "prefs": return string.Concat (PlayerPrefs.All.Select (kv => kv.Key + " = " + kv.Value + "\n"));
			case "level": Engine.LoadLevel (int.Parse (w [1])); break;
			default: throw new ArgumentException (w [0]);
			}
			// A scene loaded now, by the command or by a script, gets its first frame before the next command.
			if (Engine.Loads != loads) Engine.Frame ();
			if (Engine.Errors.Count > errors) answer += (Engine.Errors.Count - errors) + " script error(s)\n";
			if (Engine.Loads != loads) answer += "scene " + Application.loadedLevel + " loaded" + Scenes.Note (Application.loadedLevel) + "\n";
			if (Engine.QuitRequested) answer += "Application.Quit\n";
			return answer;
		}

		static float F (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }
		static void Frames (int n) { for (int i = 0; i < n && !Engine.QuitRequested; i++) Engine.Frame (); }

		/// <summary>A press or release at a pixel given with y from the top, as GUI rects.</summary>
		static void Mouse (float x, float y, bool down, bool up)
		{
			Input.SetMouse (new Vector3 (x, Screen.height - y, 0), down, up);
			Engine.Frame ();
		}

		static void Swipe (float x1, float y1, float x2, float y2)
		{
			Vector2 a = new Vector2 (x1, Screen.height - y1), b = new Vector2 (x2, Screen.height - y2);
			Vector2 mid = new Vector2 ((a.x + b.x) / 2, (a.y + b.y) / 2);
			Input.SetTouches (new Touch { position = a, phase = TouchPhase.Began });
			Engine.Frame ();
			Input.SetTouches (new Touch { position = mid, deltaPosition = new Vector2 (mid.x - a.x, mid.y - a.y), phase = TouchPhase.Moved });
			Engine.Frame ();
			Input.SetTouches (new Touch { position = b, deltaPosition = new Vector2 (b.x - mid.x, b.y - mid.y), phase = TouchPhase.Ended });
			Engine.Frame ();
		}

		/// <summary>
		/// As a tap on a uGUI button wired to Class.Method: a frame with the finger down, then the
		/// method is called on the scene's component and the frame of the release runs.
		/// </summary>
		static string Press (string target)
		{
			Engine.Frame ();
			int dot = target.LastIndexOf ('.');
			string type = target.Substring (0, dot), method = target.Substring (dot + 1);
			foreach (GameObject go in Engine.Objects) {
				Component c = go.GetComponent (type);
				if (c == null) continue;
				MethodInfo m = c.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
				if (m == null) return "no public method " + target + "()\n";
				if (Scenes.Buttons.TryGetValue (target, out string field) && c.GetType ().GetField (field).GetValue (c) is Button button && !button.enabled)
					return "the button " + type + "." + field + " is off: no click\n";
				try {
					m.Invoke (c, null);
				} catch (TargetInvocationException e) {
					Console.Error.WriteLine ("Exception: " + e.InnerException.GetType ().Name + ": " + e.InnerException.Message);
					Engine.Errors.Add (e.InnerException);
				}
				Engine.Frame ();
				return "";
			}
			return "no " + type + " in this scene\n";
		}

		/// <summary>What the last frame drew, each uGUI panel on screen, then each uGUI Text that is on, on a script near the camera.</summary>
		public static string Show ()
		{
			string s = string.Concat (GUI.Draws.Select (d => d + "\n"));
			foreach (GameObject panel in Scenes.Wiring.Panels)
				if (panel != null && OnScreen (panel)) s += "panel " + panel.name + " on screen\n";
			foreach (var t in Scenes.Wiring.Texts)
				if (t.text.enabled && t.text.text.Length > 0 && OnScreen (t.owner.gameObject))
					s += "text " + t.name + " \"" + t.text.text + "\"\n";
			return s;
		}

		/// <summary>Near the camera: a panel moved off screen (far along x or y) is not.</summary>
		static bool OnScreen (GameObject go)
		{
			Camera camera = Camera.main;
			return camera == null || Math.Abs (go.transform.position.x - camera.transform.position.x) < 100 && Math.Abs (go.transform.position.y - camera.transform.position.y) < 60;
		}

		public static string Objects ()
		{
			return string.Concat (Engine.Objects.Select (go =>
				go.name + (go.tag != "Untagged" ? " [" + go.tag + "]" : "") + " at " + go.transform.position + " " +
				string.Join (",", go.GetComponents<MonoBehaviour> ().Where (m => !(m is aniSprite)).Select (m => m.GetType ().Name)) + "\n"));
		}
	}
}
