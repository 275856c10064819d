/*
 * Runs a timed survival stage. Start sets a 280-second clock and clears killAMT, then the task
 * panel waits for ONStart to pay 5 TiLi and restart the level. Update ticks the clock once per
 * second while play is open and unpaused, shows the time and the kills out of 360, and calls over
 * once when time reaches 0 or all BaseGuaiWu are gone after BaseController.isOver. over grades
 * purely by kills, shows Failure below 300, pays TiLi and zs for grades 2 and 3, and stores a
 * better grade under "s30".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;


public class guan030 : MonoBehaviour
{
	/// <summary>
	/// Start overwrites the 400 initial value with 280.
	/// </summary>
	public static  float time = 400;
	public GUISkin customSkin;
	private GUIStyle style = new GUIStyle();

	private bool isover;
	private bool quit ;
	
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure ;
	public GameObject renwuOK ;
	public GameObject star01 ;
	public GameObject star02;
	public GameObject star03;
	/// <summary>
	/// Static so it stays readable across scripts; Start resets it for each play.
	/// </summary>
	public static int killAMT  ;
	public Text timeDis ;
	public Text kill ;
	private int star ;
	/// <summary>
	/// Time.time of the next allowed tick; each tick pushes it one second ahead.
	/// </summary>
	private float nexttime;
	public GameObject tili5 ;
	public GameObject tili2 ;
	public GameObject ZS2 ;
	public GameObject ZS3 ;
	public GameObject urdl1 ;
	public GameObject urdl2 ;
	public GameObject zanting ;
	void Start()
	{
		 time = 280;
		killAMT =0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		save.windowOpen = true;
		save.goldcoin = 50;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	
	
	void Update()
	{

		// Stops while any window or the pause is open, so paused time does not count.
		if(Time.time > nexttime && !save.windowOpen && !UIPublic.zanting)
		{
			nexttime = Time.time + 1;
			time += -1;
		}
		timeDis.text = time.ToString() + "S";
		kill.text =killAMT + "/360";


		
		// time falls by whole steps of 1 from 280, so equality with 0 is reached exactly. The &&
		// binds first: time up, or the level over with nothing left.
		if(time == 0|| BaseController.isOver && BaseGuaiWu.sumCount == 0 )
		{
			if(!isover)
			{
				over();
				isover = true ;

			}
		}
		// At wave index 5, urdl1 is pushed to z=5000 and urdl2 brought to z=0.
		if( BaseController.boCiIndex == 5)
		{
			urdl1.transform.position = new Vector3(urdl1.transform.position.x,urdl1.transform.position.y,5000);
			urdl2.transform.position = new Vector3(urdl2.transform.position.x,urdl2.transform.position.y,0);
		}
		if(Input.GetKey(KeyCode.Escape)&& !save.windowOpen)
		{
			quit = true;
		}
		// Whenever fewer than 9 are counted, spawning is switched on again every frame.
		if(BaseGuaiWu.sumCount < 9)
		{
			BaseGuaiWu.isChuguai = true ;
		}
		if ( quit) {
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true ;
			save.windowOpen = true;
		}
	}
	
	
	/// <summary>
	/// Thresholds: under 300 shows Failure; 300–339 gives 1 star, 340–359 gives 2 and 360 or more
	/// gives 3. For example, 345 kills plays star01 and star02 and pays 2 TiLi plus reward1.
	/// </summary>
	void over()
	{
			save.windowOpen = true;
			
			if(killAMT <  300 )
			{
				Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
			}
			if(killAMT > 299)
			{
				renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
				star01.animation.Play("star01");
				StartCoroutine(star01sound());
				star = 1 ;
			}
			if(killAMT > 339 )
			{
				star02.animation.Play("star02");
				StartCoroutine(star02sound());
				star = 2 ;
				
			}
			
			if(killAMT > 359)
			{
				star03.animation.Play("star03");
				StartCoroutine(star03sound());
				star = 3 ;
			}
			// Grade 1 earns no TiLi or zs.
			if(star == 2)
			{
				tili2.animation.Play("TiLi1");
				ZS2.animation.Play("reward");
				save.TiLi += 2 ;
				save.zs += save.reward1 ;
				PlayerPrefs.SetInt("TiLi",save.TiLi);
				PlayerPrefs.SetInt("zs",save.zs);
			}
			else if(star == 3)
			{
				tili5.animation.Play("TiLi1");
				ZS3.animation.Play("reward");
				save.TiLi += 5 ;
				save.zs += save.reward2 ;
				PlayerPrefs.SetInt("zs",save.zs);
				PlayerPrefs.SetInt("TiLi",save.TiLi);
			}
			// Stores the grade only when it beats "s30", then calls CustomStars.starAll.
			if(CustomStars.s30 < star)
			{
				PlayerPrefs.SetInt("s30",star);
				CustomStars.starAll();
			}
	}
	/// <summary>
	/// Under 5 TiLi returns to scene 0; otherwise spends 5, restarts and sets this stage's UIdaoju
	/// slots.
	/// </summary>
	public void ONStart()
	{
		if(save.TiLi < 5)
		{
			Application.LoadLevel(0);
			background.CurrentPos = -402;
		}
		else
		{
			UIdaoju.daojuok = true;
			save.windowOpen = false;
			renwuban.transform.position = new Vector3(-2000,0,0);
			save.TiLi += -5 ;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			BaseController.restart();
			
			UIdaoju.POS1 = 1 ;
			UIdaoju.POS2 = 2 ;
			UIdaoju.POS3 = 4 ;
			UIdaoju.POS4 = 6 ;
			UIdaoju.POS5 = 9 ;
			UIdaoju.POS7 = 1 ;
		}
	}
	public void ONShangJi()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
		background.CurrentPos = -402;
	}
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(30);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(31);
	}
	public void ONquit()
	{
		quit = true ;
	}
	/// <summary>
	/// Any focus change during play sets quit, whatever focusStatus is.
	/// </summary>
	void OnApplicationFocus(bool focusStatus)
	{
		if(!save.windowOpen)
		quit = true ;
		
	}
	/// <summary>
	/// Here it only applies the skin, with no spawn button.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = customSkin;
		

	}
	/// <summary>
	/// Resumes play by clearing quit, windowOpen and the pause flag.
	/// </summary>
	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false ;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	/// <summary>
	/// Each chime waits 0.5 s, 1 s or 1.5 s before playing the start sound.
	/// </summary>
	IEnumerator star01sound()
	{
		
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star02sound()
	{
		
		yield return new WaitForSeconds(1f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star03sound()
	{
		
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent<audio00>().start.Play();
	}

}
