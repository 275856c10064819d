// Stand-in for the Unity engine: textures, text assets, skins, sound, animation and renderers.
// Art does not exist: a texture or skin is a blank placeholder named after what it stands for.
namespace UnityEngine
{
	public class Texture : Object
	{
		public Texture (string name) { this.name = name; }
	}
	public class Texture2D : Texture
	{
		public Texture2D (string name) : base (name) { }
	}
	public class TextAsset : Object
	{
		public string text { get; private set; }
		public TextAsset (string text) { this.text = text; }
	}

	public class GUIStyleState
	{
		public Color textColor = Color.white;
	}
	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public FontStyle fontStyle;
		public GUIStyleState normal = new GUIStyleState ();
		public GUIStyle () { }
		/// <summary>As Unity: a string names a style of the current skin.</summary>
		public static implicit operator GUIStyle (string name) { return GUI.skin.GetStyle (name); }
	}
	public class GUISkin : Object
	{
		public GUISkin (string name) { this.name = name; }
		/// <summary>Every name answers a style of that name.</summary>
		public GUIStyle GetStyle (string styleName) { return new GUIStyle { name = styleName }; }
	}

	/// <summary>Keeps its state only: nothing is heard.</summary>
	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public void Play () { }
		public void Stop () { }
		internal override void CopyFrom (Component source) { volume = ((AudioSource)source).volume; }
	}

	/// <summary>Nothing moves.</summary>
	public class Animation : Behaviour
	{
		public bool Play (string animation) { return true; }
		public void PlayQueued (string animation) { }
	}

	public class Material
	{
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2 (1, 1);
	}
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material ();
		internal override void CopyFrom (Component source) { enabled = ((Renderer)source).enabled; }
	}
}
