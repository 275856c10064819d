// Stand-in for the Unity engine: immediate-mode GUI. Every draw of a frame is recorded (kind,
// rect on screen, text or texture name) so the host can tell what the screen shows. A button is
// pressed in the frame where a tap's release falls inside its rect.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIDraw
	{
		public string kind, text, style;
		public Rect rect;
		public override string ToString ()
		{
			return kind + " " + rect + (string.IsNullOrEmpty (text) ? "" : " \"" + text + "\"") + (string.IsNullOrEmpty (style) ? "" : " [" + style + "]");
		}
	}

	public static class GUI
	{
		internal static readonly List<GUIDraw> draws = new List<GUIDraw> ();
		static readonly List<Rect> windows = new List<Rect> (), lastWindows = new List<Rect> ();
		static Vector2 offset;
		static readonly Stack<Vector2> offsets = new Stack<Vector2> ();
		static bool clickTaken, insideWindow;
		static GUISkin defaultSkin = new GUISkin ("default");

		public delegate void WindowFunction (int id);
		public static GUISkin skin { get; set; } = defaultSkin;
		/// <summary>What the last frame drew, in order.</summary>
		public static IList<GUIDraw> Draws { get { return draws.AsReadOnly (); } }

		internal static void BeginFrame ()
		{
			draws.Clear ();
			lastWindows.Clear ();
			lastWindows.AddRange (windows);
			windows.Clear ();
			offset = Vector2.zero;
			offsets.Clear ();
			clickTaken = false;
			skin = defaultSkin;
		}

		static Rect OnScreen (Rect r) { return new Rect (r.x + offset.x, r.y + offset.y, r.width, r.height); }
		static void Record (string kind, Rect r, string text, string style)
		{
			draws.Add (new GUIDraw { kind = kind, rect = OnScreen (r), text = text, style = style });
		}

		public static void DrawTexture (Rect position, Texture image) { Record ("texture", position, image != null ? image.name : "", null); }
		public static void Label (Rect position, string text) { Record ("label", position, text, null); }
		public static void Label (Rect position, string text, GUIStyle style) { Record ("label", position, text, style?.name); }
		public static bool Button (Rect position, string text) { return Press (position, text, null); }
		public static bool Button (Rect position, Texture image) { return Press (position, image != null ? image.name : "", null); }
		public static bool Button (Rect position, string text, GUIStyle style) { return Press (position, text, style?.name); }

		static bool Press (Rect position, string text, string style)
		{
			Record ("button", position, text, style);
			// Only the release is checked, so a press that began somewhere else still counts.
			// Unity's button also needs the press to begin on that button.
			if (clickTaken || !Input.GetMouseButtonUp (0)) return false;
			Vector2 tap = new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			if (!OnScreen (position).Contains (tap)) return false;
			if (!insideWindow)
				foreach (Rect w in lastWindows)
					if (w.Contains (tap)) return false;
			clickTaken = true;
			return true;
		}

		public static Rect Window (int id, Rect clientRect, WindowFunction func, string text)
		{
			Record ("window", clientRect, text, null);
			windows.Add (OnScreen (clientRect));
			offsets.Push (offset);
			offset = OnScreen (clientRect) is Rect r ? new Vector2 (r.x, r.y) : offset;
			bool wasInside = insideWindow;
			insideWindow = true;
			try {
				func (id);
			} finally {
				insideWindow = wasInside;
				offset = offsets.Pop ();
			}
			return clientRect;
		}

		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			offsets.Push (offset);
			Rect r = OnScreen (position);
			offset = new Vector2 (r.x - scrollPosition.x, r.y - scrollPosition.y);
			// The position comes back unchanged and nothing is clipped, so content outside the
			// view is still recorded and can still be pressed. Unity scrolls and clips the view.
			return scrollPosition;
		}
		public static void EndScrollView () { if (offsets.Count > 0) offset = offsets.Pop (); }
	}
}
