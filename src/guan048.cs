/*
 * Runs one level's panels, pause and scoring, all driven through the shared static save state.
 * Start shows the task panel. ONStart hides it, spends 5 TiLi and restarts BaseController. Panels
 * are shown by moving them to x=0 and hidden by moving them far off screen. Each Update shows the
 * Failure panel while life is below 1 and keeps the pause panel up while quit is set. It scores
 * the level once when BaseController.isOver is set and BaseGuaiWu.sumCount is 0. Scoring turns the
 * remaining life into 1 to 3 stars, pays TiLi and zs for 2 or 3 stars, and stores the best star
 * count under "s48".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class guan048 : MonoBehaviour 
{
	public GUISkin customSkin;

	GUIStyle style = new GUIStyle();

	bool isover;
	bool quit;
	public Transform dong1;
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
	public GameObject ZS2;
	public GameObject ZS3;
	
	public GameObject zanting;
	
	void Start () 
	{
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		// windowOpen starts true, which keeps Escape, focus loss and the OnGUI button inactive
		// until ONStart clears it.
		save.windowOpen = true;
		save.goldcoin = 150;

		renwuban.transform.position = new Vector3(0, 0, 0);
		isover = false;
	}
	void Update () 
	{
		// While life is below 1, the Failure panel sits at x=0 and play is paused; otherwise the
		// panel is moved to x=5000, out of view.
		if(save.life < 1)
		{
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
		}
		else
		{
			Failure.transform.position = new Vector3(5000, Failure.transform.position.y, 0);
		}
		
		// isover latches so over runs once per scene; the life test stops a lost level from also
		// being scored.
		if(BaseController.isOver && BaseGuaiWu.sumCount==0 && !isover && save.life>0)
		{
			over();
			isover = true;
		}
		
		if(Input.GetKey(KeyCode.Escape) && !save.windowOpen )
		{
			quit = true;
		}
		
		// quit stays set until ONjixu clears it, so the pause panel and both flags are reapplied
		// every frame.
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

		renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);
		
		// The checks are cumulative and star keeps the last one passed: life 7 passes >0 and >4
		// but not >9, giving 2, while life 10 gives 3. The delays of 0.5, 1 and 1.5 s space the
		// star sounds apart.
		if(save.life > 0)
		{	star01.animation.Play("star01");star =1;
			StartCoroutine(star01sound());	}
		if(save.life > 4)
		{	star02.animation.Play("star02");star = 2;
			StartCoroutine(star02sound());	}
		if(save.life > 9)
		{	star03.animation.Play("star03"); star = 3;
			StartCoroutine(star03sound());	}
			
			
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
		
		// The saved star count only rises; a weaker replay leaves it unchanged.
		if(CustomStars.s48 < star)
		{PlayerPrefs.SetInt("s48", star);CustomStars.starAll();}
	}

	public void ONStart()
	{
		// With fewer than 5 TiLi, scene 0 is loaded and nothing is spent.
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
			UIdaoju.POS3 = 5;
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
		Application.LoadLevel(48);
	}

	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(49);
	}
	public void ONquit()
	{
		quit = true;
	}
	void OnGUI()
	{
		GUI.skin = customSkin;
		
		
		Vector3 posA = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// Screen points count y from the bottom but GUI rects count from the top, so y is flipped
		// to put the button over dong1.
		Vector3 posB = new Vector3(posA.x, Screen.height - posA.y, 0);

		// The button shows only while isChuguai, isOver and windowOpen are all false and sumCount
		// is under 50; a click sets isChuguai, which hides the button again.
		if( !BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen){
		if(BaseGuaiWu.sumCount < 50)
	    {
			if(GUI.Button(new Rect(posB.x, posB.y, Screen.width/10f,Screen.width/10f), LOut))
			{ BaseGuaiWu.isChuguai = true;}}}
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
		// Any focus change during play sets quit regardless of focusStatus, so the next Update
		// opens the pause panel.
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
