/*
 * Runs one stage's flow from task panel to result screen. Start clears the static counter Dianamt,
 * starts the background audio, shows renwuban and sets save.windowOpen, which holds play until
 * ONStart spends 5 TiLi and calls BaseController.restart. Update refreshes the Dian label, shows
 * or hides Failure from save.life, and calls over once when BaseController.isOver is set,
 * BaseGuaiWu.sumCount is zero and life remains. over turns life and Dianamt into a 1–3 star grade,
 * pays TiLi and zs for grades 2 and 3, and keeps the best grade under "s28". Panels are shown or
 * hidden by moving them onto or away from x=0.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;


public class guan028 : MonoBehaviour
{
	/// <summary>
	/// Static, so Start must reset it for each play; the label shows it out of 1, and any value
	/// above zero lifts the grade in over.
	/// </summary>
	public static  float Dianamt = 0;
	public GUISkin customSkin;
	private GUIStyle style = new GUIStyle();

	/// <summary>
	/// Latches after over runs, so the reward block in Update cannot fire on later frames.
	/// </summary>
	private bool isover;
	/// <summary>
	/// Set by Escape, ONquit or a focus change; while true, Update re-shows the pause panel every
	/// frame until ONjixu clears it.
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
	public Text Dian ;
	public GameObject ZS2 ;
	public GameObject ZS3 ;
	public GameObject zanting ;
	
	void Start()
	{
		Dianamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		// Starting with windowOpen true keeps Escape and the OnGUI button inactive until ONStart
		// closes the task panel.
		save.windowOpen = true;
		save.goldcoin = 120;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	
	
	void Update()
	{
		Dian.text = Dianamt + "/1";



		// Checked every frame: at life below 1, Failure sits at x=0 and play is paused; otherwise
		// it is parked at x=5000.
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
		
		
		// Requires life above zero, so a lost level shows Failure instead of grading.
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
	/// Grades build up in order. For example, life 12 with Dianamt 1 gives star 1, then 2, then 3;
	/// life 5 with Dianamt 1 gives 1 then 2; life 5 with Dianamt 0 stops at 1.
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
			
			if(Dianamt > 0 )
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
			// Grade 1 pays nothing; the new totals go straight into PlayerPrefs.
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
			// Only a better grade than the stored one is written, followed by CustomStars.starAll.
			if(CustomStars.s28 < star)
			{
				PlayerPrefs.SetInt("s28",star);
				CustomStars.starAll();
			}
	}
	/// <summary>
	/// Below 5 TiLi the player is sent to scene 0. Otherwise 5 are spent, the panel is hidden, the
	/// level restarts and the UIdaoju slots get this stage's values.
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
	/// <summary>
	/// Reloads this stage by build index 28; ONNextCustom moves on to 29.
	/// </summary>
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(28);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(29);
	}
	public void ONquit()
	{
		quit = true ;
	}
	/// <summary>
	/// Runs on both gaining and losing focus and ignores focusStatus, so any focus change during
	/// play opens the pause panel.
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
		
		// Flips y because WorldToScreenPoint counts from the bottom while GUI rectangles count
		// from the top.
		temp = Camera.main.WorldToScreenPoint(dong1.transform.position);
		tempPos = new Vector3(temp.x, Screen.height - temp.y,0);
		
		// The ROut button is square, a tenth of the screen width wide, and appears only while no
		// spawn is pending, the level is running, no window is open and fewer than 50 are counted.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver ) {
			if(!save.windowOpen )
				if(BaseGuaiWu.sumCount < 50 )
					if(GUI.Button(new Rect(tempPos.x, tempPos.y, Screen.width / 10, Screen.width / 10), ROut))
					{
						BaseGuaiWu.isChuguai = true;
						
					}
		}


	}
	/// <summary>
	/// Clears every pause flag and parks the pause panel at x=-3000.
	/// </summary>
	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false ;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	
	/// <summary>
	/// The three chimes wait 0.5 s, 1 s and 1.5 s, so they sound in step with the star animations.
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
