/*
 * Runs one timed level. Start resets the counters, plays background music, sets the starting gold
 * and shows the task panel, and play begins only once ONStart spends stamina and hides that panel.
 * Update counts a 400-second timer down while no window or pause is open, shows time and kills,
 * keeps monster spawning on and holds the pause panel open. When the timer runs out, or the waves
 * end with no monsters left, over runs once, picks 0 to 3 stars from the kill count and saves
 * rewards.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan035 : MonoBehaviour {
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
	float time;
	public static float DSamt =0;
	public Text timeDis;
	public Text killamt;
	int star;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private float nexttime;
	private GUIStyle style =new GUIStyle();
	/// <summary>
	/// Kill count shown against 275, the count needed for three stars. It is static and so outlives
	/// scene reloads, which is why Start sets it back to 0.
	/// </summary>
	public static int killAMT = 0;
	// Use this for initialization
	void Start () {
		time=400;
		killAMT = 0;
		sound  = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		// With windowOpen true, the timer and Escape handling stay idle until ONStart clears it.
		save.windowOpen =true;
		save.goldcoin = 100;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;

	
	}
	// Update is called once per frame
	void Update () {
	// nexttime starts at 0, so the first unpaused frame ticks at once. While paused it is not
	// advanced, so the tick fires on the first frame after unpausing and then once per second.
	// Starting from 400, this gives about 400 seconds of unpaused play.
	if(Time.time > nexttime)
		{

			if( 	(save.windowOpen ==false)&&(UIPublic.zanting ==false) )
			    {
				nexttime = Time.time+1;
				time +=-1;
			}
		}
		timeDis.text = time.ToString()+"S";
		killamt.text = killAMT.ToString()+"/275";
		// isover makes over run only once, even though the end condition stays true on every later
		// frame.
		if(time <1||(BaseController.isOver ==true&& BaseGuaiWu.sumCount==0) )
		{if(isover ==false){over();
				isover=true;}
		}

		if(Input.GetKey(KeyCode.Escape))
		{
			if(save.windowOpen ==false)
			{ 
				quit =true;
			}
		}

		// quit is a latch: while it is set, every frame re-shows the pause panel and keeps both
		// pause flags on, until ONjixu clears it.
		if(quit == true)
		{
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}

		// Spawning is switched back on whenever fewer than 8 monsters are alive, so no button
		// press is needed to keep monsters coming.
		if(BaseGuaiWu.sumCount<8){BaseGuaiWu.isChuguai =true;	}
	}
	
	//over
	void over()
	{
		save.windowOpen = true;
		// The thresholds build on each other: 230 kills gives one star, 260 two and 275 three. For
		// example, 265 kills passes the first two checks and ends with star 2. Below 230 only the
		// failure panel moves on screen and star stays 0, so nothing is saved.
		if(killAMT <230)
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		
		if(killAMT >229)
		{
			renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play("star01");
			StartCoroutine(star01sound());
			star =1;}
		
		if(killAMT >259)
		{
			star02.animation.Play("star02");
			StartCoroutine(star02sound());
			star =2;}
		if(killAMT >274)
		{
			star03.animation.Play("star03");
			StartCoroutine(star03sound());
			star =3;}
		// Only two or three stars pay out stamina and the zs reward, and both values are written
		// to PlayerPrefs straight away.
		if(star==2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi += 2;
			save.zs +=save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if(star==3)
		{tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi += 5;
			save.zs +=save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		// Only a better result is kept: the stored star count is overwritten just when this run
		// beats it, and CustomStars.starAll is called after that.
		if(CustomStars.s35 < star)
		{PlayerPrefs.SetInt("s35",star);CustomStars.starAll();}
		
	}
	
	public void ONStart()
	{
		// Entering needs 5 stamina; with less, the player is sent back to scene 0. Otherwise 5 is
		// spent and saved before the level restarts.
		if(save.TiLi<5)
		{
			Application.LoadLevel(0);
			background.CurrentPos = -402;
		}
		else
		{
			
			UIdaoju.daojuok = true;
			save.windowOpen = false;
			renwuban.transform.position = new Vector3(-2000,0,0);
			save.TiLi += -5;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			BaseController.restart();
			UIdaoju.POS1 =1;
			UIdaoju.POS2 =2;
			UIdaoju.POS3 =3;
			UIdaoju.POS4 =6;
			UIdaoju.POS5 =8;
			UIdaoju.POS6 =9;
			UIdaoju.POS7 =1;
		}
	}
	public void ONShangJi()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(0);
		background.CurrentPos = -402;
	}
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(35);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(36);
	}
	public void ONquit()
	{
		quit =true;
	}
	void OnGUI () {
		GUI.skin = customSkin;}



	public void ONjixu()
	{
		this.quit=false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}

	/// <summary>
	/// focusStatus is ignored, so both losing and regaining focus pause the game if no window is
	/// open.
	/// </summary>
	void OnApplicationFocus(bool focusStatus)
	{
		if(save.windowOpen == false)
		{quit = true;}
	}
	

	
	
	/// <summary>
	/// The three chimes wait 0.5, 1 and 1.5 seconds, so they sound one after another rather than
	/// together.
	/// </summary>
	IEnumerator star01sound() {
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().start.Play ();
		
	}
	IEnumerator star02sound() {
		yield return new WaitForSeconds(1);
		sound.GetComponent<audio00>().start.Play ();
		
	}
	IEnumerator star03sound() {
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent<audio00>().start.Play ();
		
	}
}
