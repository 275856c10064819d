/*
 * Runs one level's session flow: task panel, TiLi-paid start, failure and pause panels, a one-time
 * result screen and two spawn buttons at dong1 and dong2. The kill count is shown against 60, and
 * the result uses both remaining life and kills. A static help step moves the finger hint between
 * four anchors. This class reads help but never changes it after Start. save.windowOpen is shared
 * with other scripts; it blocks Escape, focus pausing and the spawn buttons while any panel is up.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan008 : MonoBehaviour
{
		public GUISkin customSkin;
		/// <summary>
		/// Guards over so scoring happens once per scene load.
		/// </summary>
		bool isover;
		/// <summary>
		/// Latched by Escape, ONquit or a focus change, and cleared only by ONjixu.
		/// </summary>
		bool quit;
		public Transform dong1;
		public Transform dong2;
		GameObject sound;
		
		public GameObject renwuban;
		public GameObject Failure;
		public GameObject renwuOK;
		int star;
		public GameObject star01;
		public GameObject star02;
		public GameObject star03;
		public GameObject tili5;
		public GameObject tili2;
		public Texture ROut;
		public Texture LOut;
		public GameObject finger;
		public Transform helpPos01;
		public Transform helpPos02;
		public Transform helpPos03;
		public Transform helpPos04;
		/// <summary>
		/// help and killamt are static, so Start zeroes them each load; otherwise they would keep
		/// the previous run's values.
		/// </summary>
		public static float help = 0;
		public static float killamt;
		public Text kill;
		public GameObject ZS2;
		public GameObject ZS3;
		public GameObject zanting;
		GUIStyle style = new GUIStyle();
		void Start ()
		{
				killamt = 0;
				help = 0;
				sound = GameObject.Find ("sound");
				sound.GetComponent<audio00> ().beijing.Play ();
				save.windowOpen = true;
				save.goldcoin = 80;
				renwuban.transform.position = new Vector3 (0, 0, 0);
				isover = false;
		}
	
		void Update ()
		{
				kill.text = killamt + "/60";
				// While help is 1, the UIdaoju slot values are rewritten every frame.
				if (help == 1) {
						UIdaoju.POS2 = 1;
						UIdaoju.POS3 = 2;
						UIdaoju.POS4 = 3;
						UIdaoju.POS5 = 4;
						UIdaoju.POS6 = 5;
				}
				if (help == 1) {
						finger.transform.position = helpPos01.transform.position;
				}
				if (help == 2) {
						finger.transform.position = helpPos02.transform.position;
				}
				if (help == 3) {
						finger.transform.position = helpPos03.transform.position;
				}
				// This test comes last, so help above 3, or startUI.UIHelp at 0, overrides the
				// earlier anchors and moves the finger to helpPos04.
				if (help > 3 || startUI.UIHelp == 0) {
						finger.transform.position = helpPos04.transform.position;
				}
				// The failure panel tracks save.life every frame: on screen below 1 life, at
				// x=5000 otherwise.
				if (save.life < 1) {
						save.windowOpen = true;
						UIPublic.zanting = true;
						Failure.transform.position = new Vector3 (0, Failure.transform.position.y, 0);
			
				} else {
						Failure.transform.position = new Vector3 (5000, Failure.transform.position.y, 0);
				}
				
				// Requires life > 0, so a run that has already failed never scores.
				if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false && save.life > 0) {
						over ();
						isover = true;
				}
		
				if (Input.GetKey (KeyCode.Escape) && save.windowOpen == false) {
						quit = true;
				}
				// While latched, the pause panel stays at the origin and the game stays flagged
				// paused.
				if (quit) {
						zanting.transform.position = new Vector3 (0, 0, 0);
						UIPublic.zanting = true;
						save.windowOpen = true;
				}
		}
		void over ()
		{
				save.windowOpen = true;
				renwuOK.transform.position = new Vector3 (0, renwuOK.transform.position.y, 0);
				if (save.life > 0) {
						star01.animation.Play ("star01");
						star = 1;
						StartCoroutine (star01sound ());
				}
				// Life alone can reach 2 stars. A kill count of 60 or more raises the result by
				// one tier, up to 3.
				if (save.life > 9) {
						star02.animation.Play ("star02");
						star = 2;
						StartCoroutine (star02sound ());
				}
				// Examples: life 5 with 60 kills gives 2 stars; life 12 with 40 kills gives 2;
				// life 12 with 60 kills gives 3.
				if (killamt > 59) {
						if (save.life > 9) {
								star03.animation.Play ("star03");
								star = 3;
								StartCoroutine (star03sound ());
						} else {
								star02.animation.Play ("star02");
								star = 2;
								StartCoroutine (star02sound ());
						}
				}
				// Only 2 or 3 stars grant TiLi and zs, and both are saved at once.
				if (star == 2) {
						tili2.animation.Play ("TiLi1");
						ZS2.animation.Play ("reward");
						save.TiLi += 2;
						save.zs += save.reward1;
						PlayerPrefs.SetInt ("TiLi", save.TiLi);
						PlayerPrefs.SetInt ("zs", save.zs);
				} else if (star == 3) {
						tili5.animation.Play ("TiLi1");
						ZS3.animation.Play ("reward");
						save.TiLi += 5;
						save.zs += save.reward2;
						PlayerPrefs.SetInt ("zs", save.zs);
						PlayerPrefs.SetInt ("TiLi", save.TiLi);
				}
				// The best star count for this level is stored under "s8" and only ever raised.
				if (CustomStars.s8 < star) {
						PlayerPrefs.SetInt ("s8", star);
						CustomStars.starAll ();
				}
				
		}
		public void ONStart ()
		{
				// Below 5 TiLi, the scene at build index 0 loads and nothing is spent.
				if (save.TiLi < 5) {
						Application.LoadLevel (0);
						background.CurrentPos = 0;
				} else {
						UIdaoju.daojuok = true;
						save.windowOpen = false;
						renwuban.transform.position = new Vector3 (-2000, 0, 0);
						save.TiLi += -5;
						PlayerPrefs.SetInt ("TiLi", save.TiLi);
						BaseController.restart ();
						UIdaoju.POS1 = 1;
				}
		}
		public void ONShangJi ()
		{
				save.windowOpen = false;
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (0);
				background.CurrentPos = 0;
		}
		public void ONRePlay ()
		{
				save.windowOpen = false;
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (8);
			
			
		}
		public void ONNextCustom()
	{
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (9);
		}
		public void ONquit ()
		{
				quit = true;
		}
		/// <summary>
		/// focusStatus is not read, so any focus change during play pauses the game.
		/// </summary>
		void OnApplicationFocus (bool focusStatus)
		{
				if (save.windowOpen == false) {
						quit = true;
				}
		}
		void OnGUI ()
		{
				GUI.skin = customSkin;
				Vector3 posA = Camera.main.WorldToScreenPoint (dong1.transform.position);
				// Flips y because screen points count up from the bottom and GUI counts down from
				// the top.
				Vector3 posB = new Vector3 (posA.x, Screen.height - posA.y, 0);
				Vector3 posD = Camera.main.WorldToScreenPoint (dong2.transform.position);
				Vector3 posC = new Vector3 (posD.x, Screen.height - posD.y, 0);
				// The spawn limit here is 50. A press sets isChuguai, which hides both buttons
				// until it is cleared.
				if (BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false && BaseGuaiWu.sumCount < 50) {
						if (GUI.Button (new Rect (posB.x, posB.y, Screen.width / 10f, Screen.width / 10f), LOut)) {		
								BaseGuaiWu.isChuguai = true;
						}				
						if (GUI.Button (new Rect (posC.x, posC.y, Screen.width / 10f, Screen.width / 10f), ROut)) {
								BaseGuaiWu.isChuguai = true;
						}
				}
		}
		/// <summary>
		/// Undoes the pause latch and moves the pause panel to x=-3000.
		/// </summary>
		public void ONjixu ()
		{
				quit = false;
				save.windowOpen = false;
				UIPublic.zanting = false;
				zanting.transform.position = new Vector3 (-3000, 0, 0);
		}
		/// <summary>
		/// Staggered delays of 0.5 s, 1 s and 1.5 s let each awarded star's sound play in order.
		/// </summary>
		IEnumerator star01sound ()
		{
				yield return new WaitForSeconds (0.5f);
				sound.GetComponent<audio00> ().start.Play ();
				
		}
		IEnumerator star02sound ()
		{
				yield return new WaitForSeconds (1f);
				sound.GetComponent<audio00> ().start.Play ();
				
		}
		IEnumerator star03sound ()
		{
				yield return new WaitForSeconds (1.5f);
				sound.GetComponent<audio00> ().start.Play ();
				
		}
	
}
