/*
 * Runs one timed level: a 280-second countdown loses one second each second while no window is
 * open and the game isn't paused, and Update ends the level once, through over, when the timer
 * reaches 0 or the controller is over with BaseGuaiWu.sumCount at 0. over turns killAMT into 0 to
 * 3 stars, shows the failure or success panel, grants TiLi and zs for 2 or 3 stars and stores the
 * best star count. Panels are shown by moving them to x 0 and hidden by moving them far off
 * screen. The shared save.windowOpen flag both halts the countdown and blocks the Escape pause.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan015 : MonoBehaviour {
	public  GUISkin customSkin;
	private bool isover;
	private bool quit;
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	public static int killAMT;
	public UnityEngine.UI.Text kill;
	public UnityEngine.UI.Text timeDis;
	int star;
	float nexttime;
	float time;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	float TouchCount;
	private GUIStyle style = new GUIStyle();
	
	void Start ()
	{
		TouchCount = 0;
		time = 280;
		killAMT = 0;
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 120;
		renwuban.transform.position = new Vector3 (0,0,0);
		isover = false;
	}
	
	void Update () 
	{
		// nexttime starts at 0, so the first tick comes on the first unpaused frame. Ticks stop
		// while a window is open, so the timer freezes once over sets save.windowOpen.
		if (Time.time > nexttime && !save.windowOpen && !UIPublic.zanting) 
		{
			nexttime = Time.time + 1;
			time  -= 1;
		}
		kill.text = killAMT + "/450";
		timeDis.text = time.ToString () + "S";
		// && binds tighter than ||, so this reads: time is up, or the controller is over and
		// sumCount is 0. Since time falls from 280 in whole steps of 1, it hits exactly 0. isover
		// limits over to one call.
		if (time == 0 || BaseController.isOver && BaseGuaiWu.sumCount == 0) 
		{
			if (!isover)
			{
				over ();
				isover = true;
			}
		}
		// quit stays true until ONjixu clears it, so the pause panel and flags are reapplied every
		// frame in between.
		if (Input.GetKey (KeyCode.Escape) && !save.windowOpen) 
		{
			quit = true;
		}
		if (quit == true) 
		{
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}

		if (BaseGuaiWu.sumCount < 18) {
			BaseGuaiWu.isChuguai = true;
		}
		// Counts left clicks in a box 16 world units wide centred on this object's x and 80 to 100
		// units above its y. For an object at (0,0), a click at (3,90) counts and one at (3,75)
		// doesn't.
		if (Input.GetMouseButtonDown (0)) 
		{
			Vector3 Position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			{
				if(transform.position.x - 8 < Position.x)
				{
					if(Position.x < transform.position.x + 8)
					{
						if(transform.position.y + 80 < Position.y)
						{
							if(Position.y < transform.position.y + 100)
							{
								TouchCount ++;
							}
						}
					}
				}
			}
		}
	}
	void OnGUI()
	{
		// From the 21st counted click a fixed label is drawn near the top. cle puts the count back
		// to 0 after 10 seconds, which hides the label.
		if (TouchCount > 20) {
			GUI.Label (new Rect (0, Screen.height / 10, 2000, 5000), "此游戏为黎昔春个人独立作品，软件著作权登记号：2017SR416629.侵权必究。", style);
			
			StartCoroutine(cle());
		}
	}
	IEnumerator cle()
	{
		
		yield return new WaitForSeconds (10);
		TouchCount = 0;
	}
	void over () 
	{	
		save.windowOpen = true;
		// 349 or fewer kills fails; 350 to 399 gives 1 star, 400 to 449 gives 2, and 450 gives 3.
		// Each higher check overwrites star, so 420 kills ends at star 2 after playing the first
		// two star animations.
		if (killAMT <= 349) 
		{
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}

		
		if (killAMT > 349) 
		{
			renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play ("star01");
			StartCoroutine(star01sound());
			star = 1;
		}
		
		if (killAMT > 399) 
		{
			star02.animation.Play ("star02");
			StartCoroutine(star02sound());
			star = 2;
		}
		
		if (killAMT > 449) 
		{
			star03.animation.Play ("star03");
			StartCoroutine(star03sound());
			star = 3;
		}
		// Only 2 or 3 stars grant TiLi and zs, and both are written to PlayerPrefs straight away;
		// 1 star grants nothing.
		if(star == 2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play ("reward");
			save.TiLi += 2;
			save.zs += save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if(star == 3)
		{
			tili5.animation.Play ("TiLi1");
			ZS3.animation.Play ("reward");
			save.TiLi += 5;
			save.zs += save.reward2; 
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		// star stays 0 after a failure, and the stored s15 value is only written when the new
		// result is higher.
		if (CustomStars.s15 < star) 
		{
			PlayerPrefs.SetInt ("s15",star);
			CustomStars.starAll();			
		}
	}

	/// <summary>
	/// Entering costs 5 TiLi, and with fewer than 5 scene 0 is loaded instead. Otherwise renwuban
	/// moves off screen, the deduction is saved, the controller restarts and the UIdaoju slots are
	/// set.
	/// </summary>
	public void ONStart () 
	{
		if (save.TiLi < 5) {
			Application.LoadLevel (0);
			background.CurrentPos = -201;
		} else {
			UIdaoju.daojuok = true;
						save.windowOpen = false;
						renwuban.transform.position = new Vector3 (-2000, 0, 0);
						save.TiLi += -5;
						PlayerPrefs.SetInt ("TiLi", save.TiLi);
						BaseController.restart ();
						UIdaoju.POS1 = 1;
						UIdaoju.POS3 = 2;
						UIdaoju.POS4 = 4;
						UIdaoju.POS5 = 5;
			UIdaoju.POS6 = 6;UIdaoju.POS7 = 1;
				}
	}
	public void ONShangJi () 
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (0);
		background.CurrentPos = -201;
	}

	public void ONRePlay () 
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (15);
	}
	public void ONNextCustom () 
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (16);
	}
	public void ONquit () 
	{
		quit = true;
	}


	/// <summary>
	/// focusStatus is not read, so both losing and regaining focus pause the game while no window
	/// is open.
	/// </summary>
	void OnApplicationFocus(bool focusStatus) 
	{
		if (!save.windowOpen) 
		{
			quit = true;
		}
	}
	public void ONjixu () 
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3 (-3000,0,0);
	}


	/// <summary>
	/// The delays of 0.5, 1 and 1.5 seconds stagger the sound for each star that over started.
	/// </summary>
	IEnumerator star01sound()
	{
		yield return new WaitForSeconds (0.5f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star02sound()
	{
		yield return new WaitForSeconds (1f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star03sound()
	{
		yield return new WaitForSeconds (1.5f);
		sound.GetComponent<audio00>().start.Play();
	}
}
