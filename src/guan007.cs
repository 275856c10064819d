/*
 * Runs one level's session flow. Start zeroes the level counter, starts the background audio, sets
 * starting gold and shows the task panel. ONStart spends 5 TiLi, hides that panel and restarts
 * BaseController. Each frame, Update reads shared static state: it moves the failure panel by
 * save.life, calls over once when the run ends with no BaseGuaiWu left, and pins the pause panel
 * while quit is set. save.windowOpen is the shared flag that blocks Escape, focus pausing and the
 * three spawn buttons while any panel is up.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan007 : MonoBehaviour
{
		public GUISkin customSkin;
		/// <summary>
		/// Guards over so the result is scored once per scene load; Start clears it.
		/// </summary>
		bool isover;
		/// <summary>
		/// Set by Escape, ONquit or a focus change during play. Only ONjixu clears it.
		/// </summary>
		bool quit;
		public Transform dong1;
		public Transform dong2;
		public Transform dong3;
		GameObject sound;
		
		public GameObject renwuban;
		public GameObject Failure;
		public GameObject renwuOK;
		int star;
		public GameObject star01;
		public GameObject star02;
		public GameObject star03;
		/// <summary>
		/// A static keeps its value across scene loads, so Start zeroes it. Update shows it as
		/// "n/3".
		/// </summary>
		public static float jiaziAmt=0;
		public GameObject tili5;
		public GameObject tili2;
		public Texture ROut;
		public Texture LOut;
		public GameObject ZS2;
		public GameObject ZS3;
		public Text Jiaoamt;
		public GameObject zanting;
		GUIStyle style = new GUIStyle();
		void Start ()
		{
				jiaziAmt = 0;
				sound = GameObject.Find ("sound");
				sound.GetComponent<audio00> ().beijing.Play ();
				save.windowOpen = true;
				save.goldcoin = 50;
				renwuban.transform.position = new Vector3 (0, 0, 0);
				isover = false;
		}
	
		void Update ()
		{
		
				Jiaoamt.text = jiaziAmt + "/3";
				
				// This runs every frame, so the failure panel follows save.life continuously: on
				// screen at x=0 when life is below 1, otherwise parked at x=5000.
				if (save.life < 1) {
						save.windowOpen = true;
						UIPublic.zanting = true;
						Failure.transform.position = new Vector3 (0, Failure.transform.position.y, 0);
			
				} else {
						Failure.transform.position = new Vector3 (5000, Failure.transform.position.y, 0);
				}
				// The life > 0 test keeps a failed run from also reaching the win path.
				if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false && save.life > 0) {
						over ();
						isover = true;
				}
		
				// Escape counts only while no window is open, so it cannot stack the pause panel
				// on another panel.
				if (Input.GetKey (KeyCode.Escape) && save.windowOpen == false) {
						quit = true;
				}
				// quit stays latched, so the pause panel is re-pinned to the origin every frame
				// until ONjixu clears it.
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
				// Each later tier overwrites star and also plays its own animation. Example: life
				// 7 passes the >0 and >4 tests but not >9, so star ends at 2.
				if (save.life > 0) {
						star01.animation.Play ("star01");
						star = 1;
						StartCoroutine (star01sound ());
				}
				if (save.life > 4) {
						star02.animation.Play ("star02");
						star = 2;
						StartCoroutine (star02sound ());
				}
				if (save.life > 9) {
						star03.animation.Play ("star03");
						star = 3;
						StartCoroutine (star03sound ());
				}
				// Only 2 or 3 stars pay out. Each reward is written to PlayerPrefs at once.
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
				// Saves only when this result beats the stored best, so a weaker replay never
				// lowers "s7".
				if (CustomStars.s7 < star) {
						PlayerPrefs.SetInt ("s7", star);
						CustomStars.starAll ();
				}

		}
		public void ONStart ()
		{
				// With fewer than 5 TiLi, the level cannot start and the scene at build index 0
				// loads instead.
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
						UIdaoju.POS2 = 2;
						UIdaoju.POS3 = 3;
						UIdaoju.POS4 = 4;
						UIdaoju.POS5 = 5;
						UIdaoju.POS6 = 6;
				}
		}
		public void ONShangJi ()
		{
				save.windowOpen = false;
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (0);//返回大厅场景
				background.CurrentPos = 0;
		}
		public void ONRePlay ()
		{
				save.windowOpen = false;
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (7);//重新游戏场景
			
			
		}
		public void ONNextCustom()
	{
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (8);
		}
		public void ONquit ()
		{
				quit = true;
		}
		/// <summary>
		/// focusStatus is ignored, so both gaining and losing focus during play latch the pause.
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
				// WorldToScreenPoint measures y from the bottom, but GUI measures it from the top.
				// At height 800, a screen y of 600 becomes 200.
				Vector3 posB = new Vector3 (posA.x, Screen.height - posA.y, 0);
				Vector3 posD = Camera.main.WorldToScreenPoint (dong2.transform.position);
				Vector3 posC = new Vector3 (posD.x, Screen.height - posD.y, 0);
				Vector3 posF = Camera.main.WorldToScreenPoint (dong3.transform.position);
				Vector3 posE = new Vector3 (posF.x, Screen.height - posF.y, 0);
				// Buttons show only while spawning is idle, the run is live, no window is open and
				// fewer than 20 BaseGuaiWu exist. Any press sets isChuguai, which hides all three
				// buttons.
				if (BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false && BaseGuaiWu.sumCount < 20) {
						// Each button is a square with side Screen.width / 10 (128 px on a
						// 1280-wide screen), with its top-left corner on the spot.
						if (GUI.Button (new Rect (posB.x, posB.y, Screen.width / 10f, Screen.width / 10f), LOut)) {		
								BaseGuaiWu.isChuguai = true;
						}
						if (GUI.Button (new Rect (posC.x, posC.y, Screen.width / 10f, Screen.width / 10f), ROut)) {
								BaseGuaiWu.isChuguai = true;
						}
						if (GUI.Button (new Rect (posE.x, posE.y, Screen.width / 10f, Screen.width / 10f), LOut)) {		
								BaseGuaiWu.isChuguai = true;
						}
				}
				
		}
		/// <summary>
		/// Reverses what quit set and parks the pause panel off screen at x=-3000.
		/// </summary>
		public void ONjixu ()
		{
				quit = false;
				save.windowOpen = false;
				UIPublic.zanting = false;
				zanting.transform.position = new Vector3 (-3000, 0, 0);
		}
		/// <summary>
		/// The 0.5 s, 1 s and 1.5 s delays stagger the same clip, so each awarded star sounds in
		/// turn.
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
