// The player's side of Unity's scene data: blank placeholders for what a scene left empty.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
	/// <summary>
	/// Fills each public field of a UnityEngine.Object type that the scene table left empty with a
	/// blank placeholder named after the field: a GameObject, a Text/Image/Button/AudioSource on its
	/// own object, a texture or skin, or, for a field of one of the game's own scripts, a prefab
	/// holding that script, wired the same way.
	/// </summary>
	public class Wiring
	{
		readonly Dictionary<Type, Component> prefabs = new Dictionary<Type, Component> ();
		/// <summary>One panel or effect of a name a scene: fields of that name on any script share it.</summary>
		readonly Dictionary<(bool, string), GameObject> objects = new Dictionary<(bool, string), GameObject> ();
		/// <summary>Every panel (a blank GameObject in the scene) placed, for the player's show command.</summary>
		public readonly List<GameObject> Panels = new List<GameObject> ();
		/// <summary>Every uGUI Text placed, named "Owner.field", with the script whose field it fills (its object is where the Text shows), for the player's show command.</summary>
		public readonly List<(string name, Text text, Component owner)> Texts = new List<(string, Text, Component)> ();

		/// <summary>What the scene table sets, by "Script.field" or by field name alone (a prefab's GameObject also serves a field of its script's type); Fill uses it before a placeholder.</summary>
		public readonly Dictionary<string, UnityEngine.Object> Preset = new Dictionary<string, UnityEngine.Object> ();

		static readonly Assembly game = typeof (BaseGuaiWu).Assembly;

		/// <summary>An object in the scene holding these scripts, each wired.</summary>
		public GameObject Object (string name, Vector3 position, params Type[] scripts)
		{
			GameObject go = new GameObject (name);
			go.transform.position = position;
			Add (go, true, scripts);
			return go;
		}

		/// <summary>A prefab (outside the scene) holding these scripts, each wired.</summary>
		public GameObject Prefab (string name, params Type[] scripts)
		{
			GameObject go = Engine.Prefab (name);
			Add (go, false, scripts);
			return go;
		}

		/// <summary>The shared prefab of a script type, made on first use.</summary>
		public T PrefabOf<T> () where T : Component { return (T)PrefabOf (typeof (T)); }
		public Component PrefabOf (Type type)
		{
			if (prefabs.TryGetValue (type, out Component c)) return c;
			GameObject go = Engine.Prefab (type.Name);
			go.AddComponent<Renderer> ();
			c = go.AddComponent (type);
			prefabs [type] = c;
			if (type.IsSubclassOf (typeof (MonoBehaviour)) && type != typeof (aniSprite)) go.AddComponent<aniSprite> ();
			Fill (c, false);
			return c;
		}
		/// <summary>The scene panel of this name also fills these fields ("Script.field"): scripts that move one panel under two names move the one object.</summary>
		public void Same (string name, params string[] fields)
		{
			GameObject panel = (GameObject)Placeholder (typeof (GameObject), name, null, true);
			foreach (string field in fields) Preset [field] = panel;
		}
		/// <summary>Uses this prefab wherever a field of its script type is left empty.</summary>
		public void Use (Component prefab) { prefabs [prefab.GetType ()] = prefab; }

		public void Add (GameObject go, bool inScene, params Type[] scripts)
		{
			go.AddComponent<Renderer> ();
			bool sprite = false;
			foreach (Type t in scripts) {
				go.AddComponent (t);
				sprite |= t == typeof (aniSprite);
			}
			if (!sprite && scripts.Length > 0) go.AddComponent<aniSprite> ();
			foreach (Component c in go.GetComponents<Component> ()) Fill (c, inScene);
		}

		/// <summary>Gives every empty Object field of c a placeholder.</summary>
		public void Fill (Component c, bool inScene)
		{
			for (Type t = c.GetType (); t != null && t.Assembly == game; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
					if (f.FieldType.IsArray || !typeof (UnityEngine.Object).IsAssignableFrom (f.FieldType)) continue;
					if ((UnityEngine.Object)f.GetValue (c) != null) continue;
					UnityEngine.Object set;
					if ((Preset.TryGetValue (t.Name + "." + f.Name, out set) || Preset.TryGetValue (f.Name, out set)) && set is GameObject holder && f.FieldType.IsSubclassOf (typeof (Component)))
						set = holder.GetComponent (f.FieldType.Name);
					object value = set != null && f.FieldType.IsInstanceOfType (set) ? set : Placeholder (f.FieldType, f.Name, c, inScene);
					if (value != null) f.SetValue (c, value);
				}
		}

		object Placeholder (Type type, string name, Component owner, bool inScene)
		{
			if (type == typeof (GameObject)) {
				if (objects.TryGetValue ((inScene, name), out GameObject shared)) return shared;
				GameObject go = inScene ? new GameObject (name) : Engine.Prefab (name);
				go.transform.position = new Vector3 (5000, 0, 0);
				go.AddComponent<Renderer> ();
				if (inScene) Panels.Add (go);
				return objects [(inScene, name)] = go;
			}
			if (type == typeof (Transform)) {
				GameObject go = inScene ? new GameObject (name) : Engine.Prefab (name);
				go.transform.position = owner.transform.position;
				go.transform.parent = owner.transform;
				return go.transform;
			}
			if (typeof (Texture).IsAssignableFrom (type)) return new Texture2D (name);
			if (type == typeof (GUISkin)) return new GUISkin (name);
			if (type == typeof (AudioSource) || type == typeof (Text) || type == typeof (Image) || type == typeof (Button)) {
				GameObject holder = Engine.Prefab (owner.GetType ().Name + "." + name);
				Component c = holder.AddComponent (type);
				if (c is Button b) b.image = holder.AddComponent<Image> ();
				if (c is Text text) Texts.Add ((holder.name, text, owner));
				return c;
			}
			if (type.Assembly == game && typeof (Component).IsAssignableFrom (type)) return PrefabOf (type);
			return null;
		}
	}
}
