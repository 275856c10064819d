/*
 * Runs a timed level with a 240-second countdown and a kill count shown against 400. Spawning is
 * switched on whenever fewer than 20 BaseGuaiWu exist, so there are no spawn buttons. over runs
 * once, when time reaches 0 or the waves end with nothing left. It judges the result by kills
 * alone: fewer than 250 fails, 250 earns 1 star, 350 earns 2 and 400 earns 3. Clicks inside a
 * small world-space box above this object are counted; past 20, OnGUI draws a fixed text label
 * until a coroutine resets the count 10 s later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan010 : MonoBehaviour
{
		public GUISkin customSkin;
		bool isover;
		bool quit;
		GameObject sound;
		
		public GameObject renwuban;
		public GameObject Failure;
		public GameObject renwuOK;
		public GameObject star01;
		public GameObject star02;
		public GameObject star03;
		public static int killAMT;
		public Text kill;
		public Text timeDis;
		int star;
		/// <summary>
		/// nexttime starts at 0, so the first eligible frame ticks at once.
		/// </summary>
		float nexttime;
		float time;
		public GameObject tili5;
		public GameObject tili2;
		public GameObject ZS2;
		public GameObject ZS3;
		public GameObject zanting;
		/// <summary>
		/// Counts clicks inside the box checked in Update; only cle resets it.
		/// </summary>
		float TouchCount = 0;
		GUIStyle style = new GUIStyle();
		void Start ()
		{
		TouchCount = 0;
				time = 240;
				killAMT = 0;
				sound = GameObject.Find ("sound");
				sound.GetComponent<audio00> ().beijing.Play ();
				save.windowOpen = true;
				save.goldcoin = 120;
				renwuban.transform.position = new Vector3 (0, 0, 0);
				isover = false;
		}
	
		void Update ()
		{
				// Ticks at most once per second, and only while no window is open and the game is
				// not paused. After a pause, the stale nexttime makes the first resumed frame tick
				// at once.
				if (Time.time > nexttime && save.windowOpen == false && UIPublic.zanting == false) {
						nexttime = Time.time + 1f;
						time += -1;
				}
				kill.text = killAMT + "/400";
				timeDis.text = time.ToString () + "S";
				// && binds tighter than ||, so the test reads time == 0 or (waves over and no
				// BaseGuaiWu left). time steps down by exact whole numbers from 240, so it can
				// equal 0. over sets windowOpen, which then stops the countdown at 0.
				if (time == 0 || BaseController.isOver && BaseGuaiWu.sumCount == 0) {
						if (isover == false) {
								over ();
								isover = true;
						}
				}
				
				if (Input.GetKey (KeyCode.Escape) && save.windowOpen == false) {
						quit = true;
				}
				// Forces spawning on every frame the count is below 20, with no player input.
				if (BaseGuaiWu.sumCount < 20) {
						BaseGuaiWu.isChuguai = true;
				}
				if (quit) {
						zanting.transform.position = new Vector3 (0, 0, 0);
						UIPublic.zanting = true;
						save.windowOpen = true;
			
			
				}
			if(Input.GetMouseButtonDown(0) == true)
			{
  
	   Vector3 posi= Camera.main.ScreenToWorldPoint(Input.mousePosition);     //当前点击屏幕的位置 

	   // Counts a click only when it lands strictly within 8 units of this object in x, and
	   // between 80 and 100 units above it in y. With the object at (0,0), a click at (3,90)
	   // counts; one at (3,110) does not.
	   if (transform.position.x-8<posi.x)
		   if (posi.x<transform.position.x+8)
					if(transform.position.y+80<posi.y)
						if(posi.y<transform.position.y+100)
					TouchCount+=1;
	   			
			}
		}
		void over ()
		{
				save.windowOpen = true;
				// Success depends only on kills. Below 250 the failure panel is shown and no stars
				// are set.
				if (killAMT < 250) {
						Failure.transform.position = new Vector3 (0, Failure.transform.position.y, 0);
			
				}
				
				
				// Each higher threshold overwrites star. Example: 360 kills passes the 249 and 349
				// tests, giving 2 stars, 2 TiLi and reward1.
				if (killAMT > 249) {
						renwuOK.transform.position = new Vector3 (0, renwuOK.transform.position.y, 0);
						star01.animation.Play ("star01");
						StartCoroutine (star01sound ());
						star = 1;
				}
				
				
				if (killAMT > 349) {
						star02.animation.Play ("star02");
						StartCoroutine (star02sound ());
						star = 2;
				}
				
				
				if (killAMT > 399) {
						star03.animation.Play ("star03");
						StartCoroutine (star03sound ());
						star = 3;
				}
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
				// Raises the saved "s10" best only when this result is higher.
				if (CustomStars.s10 < star) {
						PlayerPrefs.SetInt ("s10", star);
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
						UIdaoju.POS2 = 1;
						UIdaoju.POS3 = 3;
						UIdaoju.POS4 = 4;
						UIdaoju.POS5 = 5;
						UIdaoju.POS6 = 6;
						UIdaoju.POS7 = 1;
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
				Application.LoadLevel (10);//重新游戏场景
			
			
		}
		public void ONNextCustom()
	{
				sound.GetComponent<audio00> ().click.Play ();
				// Unlike the other buttons, this one loads build index 0 rather than a further
				// level.
				Application.LoadLevel (0);
		}
		public void ONquit ()
		{
				quit = true;
		}
		/// <summary>
		/// focusStatus is ignored, so any focus change during play latches the pause.
		/// </summary>
		void OnApplicationFocus (bool focusStatus)
		{
				if (save.windowOpen == false) {
						quit = true;
				}
		}
		void OnGUI ()
		{
		// Draws the label at a quarter of screen width and a tenth of its height, in a default
		// GUIStyle. Each GUI pass above the threshold starts another cle; the first to finish
		// resets the count and hides the label.
		if (TouchCount>20) {
					GUI.Label (new Rect (Screen.width / 4f, Screen.height / 10f, 2000, 5000), "此游戏为黎昔春个人独立作品，软件著作权登记号：2017SR416629.侵权必究。", style);
					StartCoroutine (cle ());
					}
				
		}
		/// <summary>
		/// Waits 10 s, then zeroes TouchCount, which hides the label.
		/// </summary>
		IEnumerator cle ()
		{
				yield return new WaitForSeconds (10f);
				TouchCount = 0;
				
		}
		/// <summary>
		/// Clears the pause latch and moves the pause panel to x=-3000. Because the countdown
		/// checks both windowOpen and zanting, it resumes from here.
		/// </summary>
		public void ONjixu ()
		{
				quit = false;
				save.windowOpen = false;
				UIPublic.zanting = false;
				zanting.transform.position = new Vector3 (-3000, 0, 0);
		}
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
