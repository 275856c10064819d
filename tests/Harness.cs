// Test helpers: a fresh start of the player for each test, and the input a user would give.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	public abstract class Harness : IDisposable
	{
		static Dictionary<FieldInfo, object> initialStatics;
		protected readonly string prefs = Path.Combine (Path.GetTempPath (), "prefs-" + Guid.NewGuid () + ".txt");

		/// <summary>Every static of the game's scripts back at its value when the program starts.</summary>
		protected Harness ()
		{
			if (initialStatics == null) {
				initialStatics = new Dictionary<FieldInfo, object> ();
				foreach (Type t in typeof (BaseGuaiWu).Assembly.GetTypes ()) {
					RuntimeHelpers.RunClassConstructor (t.TypeHandle);
					foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
						if (!f.IsLiteral && !f.IsInitOnly) initialStatics [f] = f.GetValue (null);
				}
			}
			foreach (KeyValuePair<FieldInfo, object> kv in initialStatics) kv.Key.SetValue (null, kv.Value);
			UnityEngine.Random.InitState (1);
		}

		public void Dispose () { File.Delete (prefs); }

		/// <summary>Starts the player on scene 0 with these saved values.</summary>
		protected void Start (params (string key, int value)[] saved)
		{
			File.WriteAllLines (prefs, saved.Select (s => s.key + "\t" + s.value));
			Player.Program.Start (prefs);
		}

		/// <summary>Runs a player command and answers what it printed.</summary>
		protected static string Run (string command) { return Player.Program.Run (command); }
		protected static T Find<T> () where T : Component
		{
			return Engine.Objects.Select (go => go.GetComponent<T> ()).FirstOrDefault (c => c != null);
		}
		protected static GameObject Object (string name) { return GameObject.Find (name); }
		/// <summary>Loads level n and presses its start button; answers what the press printed.</summary>
		protected static string Open (int n)
		{
			Run ("level " + n);
			return Run ("press guan" + n.ToString ("000") + ".ONStart");
		}
		protected static BaseGuaiWu[] Mice () { return Engine.Objects.Select (o => o.GetComponent<BaseGuaiWu> ()).Where (m => m != null).ToArray (); }
		/// <summary>The tap (y from the top) on a world point.</summary>
		protected static string Tap (Vector3 world)
		{
			Vector3 p = Camera.main.WorldToScreenPoint (world);
			return "tap " + p.x + " " + (Screen.height - p.y);
		}
		/// <summary>The centre of the first drawn button or texture whose text or name is this.</summary>
		protected static string At (string text)
		{
			GUIDraw d = GUI.Draws.First (x => x.text == text || x.style == text);
			return (d.rect.x + d.rect.width / 2) + " " + (d.rect.y + d.rect.height / 2);
		}
		protected static string Saved (string key) { PlayerPrefs.Save (); return PlayerPrefs.GetString (key); }
	}
}
