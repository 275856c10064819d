/*
 * Runs one stage from task panel to result screen. Start clears the static FWamt, plays the
 * background audio and opens renwuban, and ONStart pays 5 TiLi to close it and restart the level.
 * Every Update shows FWamt as a bare number, toggles Failure from save.life and, on the first
 * frame where the level is over with no BaseGuaiWu left and life above zero, calls over. There a
 * low FWamt together with a high life earns the third star, grades 2 and 3 add TiLi and zs, and a
 * better grade is stored under "s29".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;


public class guan029 : MonoBehaviour
{
	/// <summary>
	/// Static and reset in Start; over awards its extra grade only while this stays below 3, so it
	/// counts against the player.
	/// </summary>
	public static  float FWamt = 0;
	public GUISkin customSkin;
	private GUIStyle style = new GUIStyle();

	private bool isover;
	/// <summary>
	/// Stays true until ONjixu, so the pause panel and flags are forced back on each frame.
	/// </summary>
	private bool quit ;
	public Transform dong1;
	
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure ;
	public GameObject renwuOK ;
	private int star ;
	public GameObject star01 ;
	public GameObject star02;
	public GameObject star03;
	public GameObject tili5 ;
	public GameObject tili2 ;
	public Texture ROut ;
	public Texture LOut ;
	public Text fwamt ;
	public GameObject ZS2 ;
	public GameObject ZS3 ;
	public GameObject zanting ;
	
	void Start()
	{
		FWamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		// windowOpen set here blocks Escape pausing and the ROut-style button until ONStart.
		save.windowOpen = true;
		save.goldcoin = 100;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	
	
	void Update()
	{
		fwamt.text = FWamt + "";

		

		// Life under 1 pins Failure at x=0 and pauses; any other value sends it to x=5000.
		if(save.life < 1 )
		{
			save.windowOpen = true;
			UIPublic.zanting = true ;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}
		else
		{
			
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		
		
		// The isover latch makes over pay out once per scene load.
		if(BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover && save.life > 0)
		{
			over();
			isover = true;
			
		}
		if(Input.GetKey(KeyCode.Escape)&& !save.windowOpen)
		{
			quit = true;
		}
		if (quit) {
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true ;
			save.windowOpen = true;
		}
	}
	
	
	/// <summary>
	/// Example: life 10 with FWamt 2 gives star 1, star 2, then star 3; life 4 with FWamt 2 gives 1
	/// then 2; life 4 with FWamt 3 ends at grade 1.
	/// </summary>
	void over()
	{
			save.windowOpen = true;
			renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
			if(save.life > 0)
			{
				star01.animation.Play("star01");
				
				star = 1 ;
				StartCoroutine(star01sound());
				
			}
			if(save.life > 9 )
			{
				star02.animation.Play("star02");
				
				StartCoroutine(star02sound());
				star = 2 ;
				
			}
			
			if(FWamt<  3 )
			{	
				
				if(save.life > 9)
				{
					star03.animation.Play("star03");
					StartCoroutine(star03sound());
					star = 3 ;
				}
				else
				{
					star02.animation.Play("star02");
					StartCoroutine(star02sound());
					star = 2 ;
				}
				
				
			}
			// Only grades 2 and 3 add TiLi and zs, each saved to PlayerPrefs at once.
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
			// Overwrites "s29" only with a higher grade, then calls CustomStars.starAll.
			if(CustomStars.s29 < star)
			{
				PlayerPrefs.SetInt("s29",star);
				CustomStars.starAll();
			}
	}
	/// <summary>
	/// With under 5 TiLi the player returns to scene 0; otherwise 5 are deducted and saved, and the
	/// UIdaoju slots are set for this stage.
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
			UIdaoju.POS2 = 3 ;
			UIdaoju.POS3 = 6 ;
			UIdaoju.POS4 = 8 ;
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
	/// <summary>
	/// Scene 29 is this stage and 30 the next, loaded by build index.
	/// </summary>
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(29);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(30);
	}
	public void ONquit()
	{
		quit = true ;
	}
	/// <summary>
	/// focusStatus is not checked, so both gaining and losing focus pause an open game.
	/// </summary>
	void OnApplicationFocus(bool focusStatus)
	{
		if(!save.windowOpen)
		quit = true ;
		
	}
	void OnGUI()
	{
		GUI.skin = customSkin;
		
		Vector3 temp ;
		Vector3 tempPos ;
		
		temp = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// Converts to GUI space, whose y axis runs top-down.
		tempPos = new Vector3(temp.x, Screen.height - temp.y,0);
		
		// Shows the LOut button at dong1 only while nothing is spawning, the level runs, no window
		// is open and fewer than 50 are counted.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver ) {
			if(!save.windowOpen )
				if(BaseGuaiWu.sumCount < 50 )
					if(GUI.Button(new Rect(tempPos.x, tempPos.y, Screen.width / 10, Screen.width / 10), LOut))
					{
						BaseGuaiWu.isChuguai = true;
						
					}
		}


	}
	/// <summary>
	/// Undoes each flag the pause path set and moves the panel to x=-3000.
	/// </summary>
	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false ;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	
	/// <summary>
	/// Delays of 0.5 s, 1 s and 1.5 s match the order of the stars.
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
