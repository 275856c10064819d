// Stand-in for the Unity engine: objects, components, transforms and scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A name is matched only whole, so a path such as a/b is not followed down the hierarchy here,
	/// unlike Unity's GameObject.Find.
	/// </summary>
	[AttributeUsage (AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public class Object
	{
		string objectName;
		internal bool destroyed;
		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static Object Instantiate (Object original) { return Engine.Clone (original, null, null); }
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) { return Engine.Clone (original, position, rotation); }
		public static void Destroy (Object obj) { Engine.Destroy (obj); }
		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.keepOnLoad = true;
		}

		static bool IsNull (Object o) { return ReferenceEquals (o, null) || o.destroyed; }
		public static bool operator == (Object a, Object b)
		{
			if (IsNull (a) || IsNull (b)) return IsNull (a) && IsNull (b);
			return ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return !IsNull (o); }
		public override bool Equals (object other) { return other is Object o ? this == o : other == null && IsNull (this); }
		public override int GetHashCode () { return base.GetHashCode (); }
		public override string ToString () { return name; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool inScene, keepOnLoad;
		public string tag = "Untagged";

		public GameObject (string name) : this (name, true) { }
		internal GameObject (string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			AddComponent<Transform> ();
			if (inScene) Engine.objects.Add (this);
		}

		public Transform transform { get; internal set; }
		/// <summary>
		/// A missing Animation or Renderer is added here on first read, unlike Unity's legacy
		/// properties, which give null when the object has none.
		/// </summary>
		public Animation animation { get { return GetComponent<Animation> () ?? AddComponent<Animation> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> () ?? AddComponent<Renderer> (); } }
		public Collider collider { get { return GetComponent<Collider> (); } }

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T t && !c.destroyed) return t;
			return default (T);
		}
		public Component GetComponent (string type)
		{
			foreach (Component c in components)
				for (Type t = c.GetType (); t != null; t = t.BaseType)
					if (t.Name == type && !c.destroyed) return c;
			return null;
		}
		public T[] GetComponents<T> ()
		{
			List<T> found = new List<T> ();
			foreach (Component c in components)
				if (c is T t && !c.destroyed) found.Add (t);
			return found.ToArray ();
		}
		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }
		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type, true);
			Attach (c);
			Engine.Awake (c);
			return c;
		}
		internal void Attach (Component c)
		{
			c.gameObject = this;
			c.name = name;
			if (c is Transform t) {
				Transform old = transform;
				if (old != null) {
					t.CopyFrom (old);
					components.Remove (old);
				}
				transform = t;
				components.Insert (0, t);
			} else {
				components.Add (c);
			}
		}

		public static GameObject Find (string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && !go.destroyed) return go;
			return null;
		}
		/// <summary>
		/// A tag that no object carries gives an empty array here, unlike Unity, which throws when
		/// the tag is not defined.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			List<GameObject> found = new List<GameObject> ();
			foreach (GameObject go in Engine.objects)
				if (go.tag == tag && !go.destroyed) found.Add (go);
			return found.ToArray ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject != null ? gameObject.name : base.name; } set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.GetComponent<Collider> (); } }
		public Camera camera { get { return gameObject.GetComponent<Camera> (); } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public Component GetComponent (string type) { return gameObject.GetComponent (type); }
		/// <summary>Copies a built-in component's own state into a clone.</summary>
		internal virtual void CopyFrom (Component source) { }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		Vector3 localPos;
		Quaternion localRot = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		internal override void CopyFrom (Component source)
		{
			Transform s = (Transform)source;
			localPos = s.localPos;
			localRot = s.localRot;
			localScale = s.localScale;
		}

		Vector3 lossyScale {
			get {
				Vector3 p = parentTransform != null ? parentTransform.lossyScale : Vector3.one;
				return new Vector3 (p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			}
		}
		Vector3 ToWorld (Vector3 local)
		{
			Vector3 s = lossyScale;
			return position + rotation * new Vector3 (local.x * s.x, local.y * s.y, local.z * s.z);
		}
		Vector3 ToLocal (Vector3 world)
		{
			Vector3 v = rotation.inverse * (world - position), s = lossyScale;
			return new Vector3 (s.x != 0 ? v.x / s.x : 0, s.y != 0 ? v.y / s.y : 0, s.z != 0 ? v.z / s.z : 0);
		}

		public Vector3 position {
			get { return parentTransform == null ? localPos : parentTransform.ToWorld (localPos); }
			set { localPos = parentTransform == null ? value : parentTransform.ToLocal (value); }
		}
		public Quaternion rotation {
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRot = parentTransform == null ? value : parentTransform.rotation.inverse * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		/// <summary>Setting the parent keeps the world position and rotation, as Unity does.</summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null) parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null) value.children.Add (this);
				position = p;
				rotation = r;
			}
		}

		public void Translate (Vector3 translation) { position = position + rotation * translation; }
		public void Translate (float x, float y, float z) { Translate (new Vector3 (x, y, z)); }
		public void Rotate (Vector3 eulerAngles) { Rotate (eulerAngles, Space.Self); }
		public void Rotate (Vector3 eulerAngles, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler (eulerAngles);
			rotation = relativeTo == Space.Self ? rotation * q : q * rotation;
		}
		public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z), Space.Self); }
		public void Rotate (float x, float y, float z, Space relativeTo) { Rotate (new Vector3 (x, y, z), relativeTo); }
		public void LookAt (Transform target, Vector3 worldUp) { rotation = Quaternion.LookRotation (target.position - position, worldUp); }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly IEnumerator routine;
		internal object waitingFor;
		internal float resumeAt;
		internal bool done;
		internal Coroutine (IEnumerator routine) { this.routine = routine; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine> ();

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			Coroutine c = new Coroutine (routine);
			coroutines.Add (c);
			Engine.Advance (this, c);
			return c;
		}
		public Coroutine StartCoroutine (string methodName)
		{
			for (Type t = GetType (); t != null; t = t.BaseType) {
				MethodInfo m = t.GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) return StartCoroutine ((IEnumerator)m.Invoke (this, null));
			}
			throw new ArgumentException ("Coroutine '" + methodName + "' couldn't be started");
		}
	}
}
