// The player's scene builder: Unity's scene data does not exist, so each scene is built here in
// code, as plainly as runs its jobs. Application.LoadLevel(n) calls Build(n).
using System;
using UnityEngine;

namespace Player
{
	public static class Scenes
	{
		/// <summary>The placeholders of the scene now loaded.</summary>
		public static Wiring Wiring = new Wiring ();

		public static void Build (int n)
		{
			Wiring = new Wiring ();
			Resources.Register ("GameGlobal", Wiring.Prefab ("GameGlobal", typeof (GameGlobal)));
			if (n == 0) Menu ();
			else if (n == 71) Lottery ();
		}

		/// <summary>What the player adds when scene n is loaded.</summary>
		public static string Note (int n)
		{
			return n == 0 || n == 71 ? "" : ": that scene is not built by the player yet";
		}

		static void Common ()
		{
			GameObject camera = Wiring.Object ("Main Camera", new Vector3 (0, 0, -10));
			camera.tag = "MainCamera";
			camera.AddComponent<Camera> ();
			Wiring.Object ("sound", Vector3.zero, typeof (audio00));
			Wiring.Object ("save", Vector3.zero, typeof (save));
		}

		/// <summary>Scene 0: the menu and the level map of five pages, 14 levels a page.</summary>
		static void Menu ()
		{
			Common ();
			Wiring.Preset ["startUI.Shop"] = Wiring.Object ("Shop", new Vector3 (0, -12000, 0), typeof (Shop));
			Wiring.Object ("startUI", Vector3.zero, typeof (startUI));
			Wiring.Object ("CustomStars", Vector3.zero, typeof (CustomStars));
			GameObject size = new GameObject ("UISize");
			size.AddComponent<RectTransform> ();
			Wiring.Add (size, true, typeof (UISize));
			size.GetComponent<UISize> ().state = UISize.State.ButtonSizeCJ;
			GameObject map = Wiring.Object ("background", Vector3.zero, typeof (background));
			Transform[] cust = new Transform[71];
			for (int i = 0; i < cust.Length; i++) {
				int page = Math.Max (i - 1, 0) / 14, slot = Math.Max (i - 1, 0) % 14;
				GameObject anchor = new GameObject ("cust" + i);
				anchor.transform.position = new Vector3 (201 * page - 75 + slot % 7 * 25, 20 - slot / 7 * 40, 0);
				anchor.transform.parent = map.transform;
				cust [i] = anchor.transform;
			}
			map.GetComponent<background> ().cust = cust;
			map.GetComponent<background> ().clickPOS = Wiring.Object ("clickPOS", Vector3.zero, typeof (clickPOS));
		}

		/// <summary>Scene 71: the lottery, its controller and three reels.</summary>
		static void Lottery ()
		{
			Common ();
			Wiring.Object ("Lottery", Vector3.zero, typeof (global::Lottery));
			for (int i = 0; i < 3; i++) Wiring.Object ("SBGunLun" + (i + 1), new Vector3 (-30 + 30 * i, 0, 0), typeof (SBGunLun));
		}
	}
}
