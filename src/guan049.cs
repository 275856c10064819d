/*
 * Runs one level's panels, pause and scoring, and adds a card event tracked by CSamt. When
 * BaseController.boCiIndex reaches 3, it spawns CSCard and CSCardFX once at helpPOS. When help
 * becomes 2, it opens helpban and pauses until ONhelpClose. The Failure panel, pause and the spawn
 * button work through save.windowOpen, UIPublic.zanting and off-screen positions. Scoring gives
 * stars from the remaining life, with CSamt able to raise them, pays TiLi and zs for 2 or 3 stars,
 * and stores the best count under "s49".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class guan049 : MonoBehaviour 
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
	public Text amt;

	public GameObject ZS2;
	public GameObject ZS3;
	/// <summary>
	/// help steps 0 → 1 (card spawned) → 2 → 3 (help panel shown); the code acts on each value at
	/// most once.
	/// </summary>
	public static int help = 0;
	public GameObject helpban;
	public Transform helpPOS;
	public GameObject CSCard;
	public GameObject CSCardFX;
	
	public GameObject zanting;
	
	void Start () 
	{
		// help and CSamt are static and outlive scene loads, so Start resets them for each replay.
		help = 0;
		CSamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 120;


		renwuban.transform.position = new Vector3(0, 0, 0);
		isover = false;
	}
	public static float CSamt = 0;
	void Update () 
	{
		
		// Shows CSamt against the target of 2 every frame.
		amt.text = CSamt + "/2";
		
		// Moving help to 1 keeps the card from being spawned again on later frames while boCiIndex
		// is still 3.
		if(BaseController.boCiIndex == 3 && help == 0)
			{
			Instantiate(CSCard, helpPOS.transform.position,  helpPOS.transform.rotation);
			Instantiate(CSCardFX, helpPOS.transform.position,  helpPOS.transform.rotation);
			help = 1 ;
			}
		// help 2 opens helpban and pauses; setting it to 3 stops the panel from reopening after
		// ONhelpClose.
		if(help == 2)
		{ 
			helpban.transform.position = new Vector3(0, helpban.transform.position.y, 0);
			save.windowOpen = true;
			UIPublic.zanting = true;
			help = 3;
		}
		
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
		
		// isover latches so over runs once; a level with life 0 is never scored.
		if(BaseController.isOver && BaseGuaiWu.sumCount==0 && !isover && save.life>0)
		{
			over();
			isover = true;
		}
		
		if(Input.GetKey(KeyCode.Escape) && !save.windowOpen )
		{
			quit = true;
		}		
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
		
		// Without CSamt above 1, the best result is 2 stars (life over 9). With CSamt 2, life over
		// 9 gives 3 and any other positive life gives 2. So life 5 with CSamt 2 gives 2, life 12
		// with CSamt 1 gives 2, and life 12 with CSamt 2 gives 3.
		if(save.life > 0)
		{	star01.animation.Play("star01");star =1;
			StartCoroutine(star01sound());	}
		if(save.life > 9)
		{	star02.animation.Play("star02");star = 2;
			StartCoroutine(star02sound());	}
		if(CSamt > 1)
		{	
		if(save.life > 9)
			{	star03.animation.Play("star03"); star = 3;
				StartCoroutine(star03sound());	}
		else
			{	star02.animation.Play("star02"); star = 2;
				StartCoroutine(star02sound());	}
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
		
		// The stored star count only rises.
		if(CustomStars.s49 < star)
		{PlayerPrefs.SetInt("s49", star);CustomStars.starAll();}
	}

	public void ONStart()
	{
		// With fewer than 5 TiLi, scene 0 loads and nothing is spent; otherwise 5 are taken and
		// saved before BaseController restarts.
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
			UIdaoju.POS2 = 1;
			UIdaoju.POS3 = 6;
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
		Application.LoadLevel(49);
	}
	
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(50);
	}
	public void ONquit()
	{
		quit = true;
	}
	
	void OnGUI()
	{
		GUI.skin = customSkin;
		
		
		Vector3 posA = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// GUI y runs top-down and screen y runs bottom-up, so y is flipped to place the button
		// over dong1.
		Vector3 posB = new Vector3(posA.x, Screen.height - posA.y, 0);

		if( !BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen){
		if(BaseGuaiWu.sumCount < 50)
	    {
			if(GUI.Button(new Rect(posB.x, posB.y, Screen.width/10f,Screen.width/10f), LOut))
			{ BaseGuaiWu.isChuguai = true;}}}
	}
	
	/// <summary>
	/// Hides helpban and resumes play; help stays 3, so the panel does not come back.
	/// </summary>
	public void ONhelpClose()
	{
		helpban.transform.position = new Vector3(5000, helpban.transform.position.y, 0);
		save.windowOpen = false;
		UIPublic.zanting = false;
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
		// Any focus change during play sets quit, and the next Update pauses.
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
