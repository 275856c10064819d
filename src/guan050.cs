/*
 * Runs one level that is scored by kills instead of life. Start resets the static killAMT, which
 * Update shows against 360. When BaseController.isOver is set and BaseGuaiWu.sumCount is 0, over
 * runs once and either shows the Failure panel or awards stars. Stars pay TiLi and zs at 2 or 3,
 * and the best count is kept under "s50". Pause comes from Escape, focus loss or ONquit and ends
 * with ONjixu; windowOpen blocks both automatic pause paths while a panel is up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class guan050 : MonoBehaviour 
{
	public GUISkin customSkin;

	GUIStyle style = new GUIStyle();

	bool isover;
	bool quit;

	GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	public static int killAMT = 0;
	public static float DSamt;
	public Text killamt;
	int star;
	float nexttime;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;
	
	public GameObject zanting;
	
	void Start () 
	{
		// killAMT is static and survives scene loads, so it is zeroed here for each run.
		killAMT = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 230;
		renwuban.transform.position = new Vector3(0, 0, 0);
		isover = false;
	}
	void Update () 
	{
		killamt.text = killAMT.ToString() + "/360";

		// There is no life test here: the result depends only on killAMT, and isover keeps over
		// from running twice.
		if(BaseController.isOver && BaseGuaiWu.sumCount==0 && !isover)
		{
			over();
			isover = true;
		}
		
		if(Input.GetKey(KeyCode.Escape) && !save.windowOpen )
		{
			quit = true;
		}		
		// quit stays set until ONjixu, so the pause panel and flags are reapplied every frame.
		if(quit)
		{
			zanting.transform.position = new Vector3(0, 0, 0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
	}
	void over()
	{
		save.windowOpen = true;
		// Below 320 kills, the Failure panel shows and star stays 0, so neither reward branch
		// runs. The thresholds are cumulative: 345 kills pass >319 and >339, giving 2 stars, and
		// 360 gives 3.
		if(killAMT < 320)
		{
			Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
		}
		
		if(killAMT > 319)
		{
			renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);
			star01.animation.Play("star01");
			StartCoroutine(star01sound());
			star = 1;
		}
		if(killAMT > 339)
		{
			star02.animation.Play("star02");star = 2;
			StartCoroutine(star02sound());
		}
		if(killAMT > 359)
		{
			star03.animation.Play("star03");star = 3;
			StartCoroutine(star03sound());
		}
			
			
		if(star == 2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi += 2;

			save.zs += save.reward1;	
			PlayerPrefs.SetInt("TiLi", save.TiLi);
			PlayerPrefs.SetInt("zs", save.zs);
			
		}
		else if(star == 3)
		{
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi += 5;

			save.zs += save.reward2;
			PlayerPrefs.SetInt("zs", save.zs);
			PlayerPrefs.SetInt("TiLi", save.TiLi);
		}
		
		// The saved star count only rises.
		if(CustomStars.s50 < star)
		{PlayerPrefs.SetInt("s50", star);CustomStars.starAll();}
	}

	public void ONStart()
	{
		// With fewer than 5 TiLi, scene 0 loads without spending; otherwise 5 are taken and saved,
		// BaseController restarts and the UIdaoju slots get this level's values.
		if(save.TiLi<5)
		{
			Application.LoadLevel(0);
		}
		else
		{
			UIdaoju.daojuok = true;
			save.windowOpen = false;
			renwuban.transform.position = new Vector3(-2000, 0, 0);
			save.TiLi += -5;
			PlayerPrefs.SetInt("TiLi", save.TiLi);
			BaseController.restart();
			UIdaoju.POS1 = 1;
			UIdaoju.POS2 = 2;
			UIdaoju.POS3 = 7;
			UIdaoju.POS4 = 8;
			UIdaoju.POS5 = 9;
			UIdaoju.POS6 = 10;
			UIdaoju.POS7 = 1;
		}

	}

	public void ONShangJi()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
	}
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(50);
	}
	
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(51);
	}
	public void ONquit()
	{
		quit = true;
	}
	
	/// <summary>
	/// Only sets the skin; this level draws no spawn button.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = customSkin;
	}
	public void ONjixu()
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000, 0, 0);
	}
	void OnApplicationFocus(bool focusStatus)  
	{  
		// Any focus change during play sets quit, and Update then pauses.
		if(!save.windowOpen)
		{
			quit = true;
		}
	}
	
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
