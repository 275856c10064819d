/*
 * Runs one level's session flow and its tutorial card. When BaseController.boCiIndex reaches 3, a
 * card and its effect are spawned once at helpPOS and help becomes 1. Values 2 to 5 of help are
 * read here but never set in this class. At steps 2 to 4, the help panel shows, the game is
 * flagged paused and the finger moves between anchors. Step 5 hides the panel and clears
 * UIdaoju.jxsts. Scoring combines remaining life with a kill count shown against 50. OnGUI hides
 * the spawn buttons during tutorial steps 2 to 4.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan009 : MonoBehaviour
{
		public GUISkin customSkin;
		/// <summary>
		/// Guards over so the result screen is built once per scene load.
		/// </summary>
		bool isover;
		/// <summary>
		/// Latched by Escape, ONquit or a focus change during play, and cleared only by ONjixu.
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
		public GameObject tili5;
		public GameObject tili2;
		public Transform helpPOS;
		public Transform helpPOS00;
		public Transform helpPOS01;
		public Transform helpPOS02;
		public Transform helpPOS03;
		public GameObject jxscard;
		public GameObject jxscardFX;
		public GameObject finger;
		public GameObject helpban;
		public Texture ROut;
		public Texture LOut;
		/// <summary>
		/// Tutorial step shared as a static. Start resets it to 0, because a static outlives the
		/// scene.
		/// </summary>
		public static int help = 0;
		public static float killamt;
		public Text kill;
		public GameObject ZS2;
		public GameObject ZS3;
		public GameObject zanting;
		GUIStyle style = new GUIStyle();
		void Start ()
		{
				help = 0;
				killamt = 0;
				sound = GameObject.Find ("sound");
				sound.GetComponent<audio00> ().beijing.Play ();
				save.windowOpen = true;
				save.goldcoin = 80;
				renwuban.transform.position = new Vector3 (0, 0, 0);
				isover = false;
		}
	
		
		void Update ()
		{
				kill.text = killamt + "/50";
	
				// Evaluated every frame: the failure panel sits at x=0 while life is below 1 and
				// at x=5000 otherwise.
				if (save.life < 1) {
						save.windowOpen = true;
						UIPublic.zanting = true;
						Failure.transform.position = new Vector3 (0, Failure.transform.position.y, 0);
			
				} else {
						Failure.transform.position = new Vector3 (5000, Failure.transform.position.y, 0);
				}
				// The life > 0 test keeps the win path closed after a failure.
				if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false && save.life > 0) {
						over ();
						isover = true;
				}
		
				// help becomes 1 in the same frame, so the card and effect are instantiated only
				// once even though boCiIndex stays at 3.
				if (BaseController.boCiIndex == 3 && help == 0) { 
						Instantiate (jxscard, helpPOS.transform.position, helpPOS.transform.rotation);
						Instantiate (jxscardFX, helpPOS.transform.position, helpPOS.transform.rotation);
						help = 1;
						UIdaoju.jxsts = 1;
				}
				if (help == 5) {
						UIdaoju.jxsts = 0;
				}
				// Step 2 brings the help panel on screen, holds the pause flag, points the finger
				// at helpPOS01 and sets UIdaoju.POS7.
				if (help == 2) {
						UIPublic.zanting = true;
						helpban.transform.position = new Vector3 (0, helpban.transform.position.y, 0);
						finger.transform.position = helpPOS01.transform.position;
						UIdaoju.POS7 = 1;
				}
				if (help == 3) {
						finger.transform.position = helpPOS02.transform.position;
				}
				if (help == 4) {
						finger.transform.position = helpPOS03.transform.position;
				}
				// Step 5 ends the tutorial: the finger returns to helpPOS00 and the panel moves to
				// x=5000.
				if (help == 5) {
						finger.transform.position = helpPOS00.transform.position;
						helpban.transform.position = new Vector3 (5000, helpban.transform.position.y, 0);
				}
				if (Input.GetKey (KeyCode.Escape) && save.windowOpen == false) {
						quit = true;
				}
				// Re-pins the pause panel every frame while quit stays latched.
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
				// Life above 9 gives 2 stars. At least 50 kills then lifts the result to 3, or to
				// 2 if life is lower. Example: life 4 with 50 kills gives 2; life 10 with 50 kills
				// gives 3.
				if (save.life > 9) {
						star02.animation.Play ("star02");
						star = 2;
						StartCoroutine (star02sound ());
				}
				if (killamt > 49) {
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
				// Only 2 or 3 stars pay TiLi and zs, and each is written to PlayerPrefs at once.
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
				// Stores "s9" only when it improves on the saved best.
				if (CustomStars.s9 < star) {
						PlayerPrefs.SetInt ("s9", star);
						CustomStars.starAll ();
				}
				
		}
		public void ONStart ()
		{
				// Starting costs 5 TiLi. With less, the scene at build index 0 loads instead.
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
						UIdaoju.POS2 = 2;
						UIdaoju.POS3 = 3;
						UIdaoju.POS4 = 4;
						UIdaoju.POS5 = 5;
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
				Application.LoadLevel (9);//重新游戏场景
			
			
		}
		public void ONNextCustom()
	{
				sound.GetComponent<audio00> ().click.Play ();
				Application.LoadLevel (10);
		}
		public void ONquit ()
		{
				quit = true;
		}
		/// <summary>
		/// The focus flag is unused, so regaining focus also pauses the game if play was running.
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
				// GUI y runs top-down and screen y bottom-up, so each point is flipped against
				// Screen.height.
				Vector3 posB = new Vector3 (posA.x, Screen.height - posA.y, 0);
				Vector3 posD = Camera.main.WorldToScreenPoint (dong2.transform.position);
				Vector3 posC = new Vector3 (posD.x, Screen.height - posD.y, 0);
				Vector3 posF = Camera.main.WorldToScreenPoint (dong3.transform.position);
				Vector3 posE = new Vector3 (posF.x, Screen.height - posF.y, 0);
				if (BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false) {
						// Keeps the spawn buttons hidden while tutorial steps 2 to 4 are running.
						if (help < 2 || help > 4) {
								// Spawning is offered only below 50 BaseGuaiWu. A press sets
								// isChuguai, which hides the buttons again.
								if (BaseGuaiWu.sumCount < 50) {
										if (GUI.Button (new Rect (posB.x, posB.y, Screen.width / 10f, Screen.width / 10f), LOut)) {		
												BaseGuaiWu.isChuguai = true;
										}
										if (GUI.Button (new Rect (posC.x, posC.y, Screen.width / 10f, Screen.width / 10f), ROut)) {
												BaseGuaiWu.isChuguai = true;
										}
								}
						}
				}
		}
		/// <summary>
		/// Clears the pause latch, reopens input and parks the pause panel at x=-3000.
		/// </summary>
		public void ONjixu ()
		{
				quit = false;
				save.windowOpen = false;
				UIPublic.zanting = false;
				zanting.transform.position = new Vector3 (-3000, 0, 0);
		}
		/// <summary>
		/// The delays of 0.5 s, 1 s and 1.5 s play the star sound once per awarded star, in order.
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
