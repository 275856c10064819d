// Stand-in for the Unity engine: the uGUI types the scripts set (UnityEngine.UI).
using UnityEngine;

namespace UnityEngine
{
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
		internal override void CopyFrom (Component source)
		{
			base.CopyFrom (source);
			if (source is RectTransform r) sizeDelta = r.sizeDelta;
		}
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}
	public class Text : Graphic
	{
		public string text = "";
	}
	public class Image : Graphic { }
	public class Selectable : Behaviour
	{
		public Image image;
	}
	/// <summary>Its onClick was wired in the scene; the host calls the wired method instead.</summary>
	public class Button : Selectable { }
}
