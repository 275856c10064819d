/*
 * Runs one timed level: a 400-second countdown that ticks only while no window is open and the
 * game is not paused, a kill counter shown against 350, and an end screen that grades kills into
 * stars. Start resets the level state and shows the task panel, and ONStart spends 5 stamina and
 * restarts the controller. The pause, resume and end buttons share the static save.windowOpen and
 * UIPublic.zanting flags with other classes.
 */
using UnityEngine;
using System.Collections;

public class guan070 : MonoBehaviour {
	private GUIStyle style = new GUIStyle();
	public GUISkin customSkin;
	private bool isover;
	private bool quit;
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	public UnityEngine.UI.Text timeDis;
	public UnityEngine.UI.Text killamt;
	private int star;
	/// <summary>
	/// Static, so these values outlive a scene load; Start resets both.
	/// </summary>
	public static int killAMT = 0;
	public static float time = 400f;
	private float nexttime; 
	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject urdl1 ;
	public GameObject urdl2 ;
	public GameObject zanting ;
	void Start ()
	{
		time=400f;
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00> ().beijing.Play ();
		save.windowOpen = true;
		save.goldcoin = 180;
		renwuban.transform.position = new Vector3 (0,0,0);
		isover = false;
		killAMT = 0;
	}
	void Update ()
	{
		if (Time.time > nexttime) 
		{
			if(!save.windowOpen&&!UIPublic.zanting)
			{
				// nexttime only advances while the clock runs, so after a pause the next Update
				// past nexttime subtracts a second at once.
				nexttime = Time.time + 1;
				time+=-1;
			}

		} 
		timeDis.text=time.ToString ()+"S";
		killamt.text =killAMT.ToString()+"/350";
		// The && binds tighter than ||, so the level ends when time falls below 1, or when the
		// controller is over and no monsters remain; isover keeps over from running twice.
		if(time<1||BaseController.isOver&&BaseGuaiWu.sumCount==0)
		{
			if(isover==false)
			{
				over();
				isover=true;
			}	
		}
		if(BaseController.boCiIndex==7)
		{
			urdl1.transform.position = new Vector3(urdl1.transform.position.x,urdl1.transform.position.y,5000);
			urdl2.transform.position = new Vector3(urdl2.transform.position.x,urdl2.transform.position.y,0);	
		}

		if(Input.GetKey (KeyCode.Escape)&&!save.windowOpen)
		{
			quit=true;
		}
		// quit stays true until ONjixu clears it, so the pause panel is re-placed every frame.
		if(quit)
		{

			zanting.transform.position = new Vector3 (0, 0, 0);
			UIPublic.zanting=true;
			save.windowOpen = true;
		}
		if (BaseGuaiWu.sumCount < 9) {
			BaseGuaiWu.isChuguai=true;		
		
		}
	}
	void over()
	{
		save.windowOpen = true;
		// Under 300 kills fails, 300–324 gives one star, 325–349 two, and 350 or more three; each
		// later check overwrites star. For example, 330 kills plays star01 and star02 and sets
		// star to 2.
		if(killAMT<300)
		{
			Failure.transform.position= new Vector3(0,Failure.transform.position.y,0);
		}
		if (killAMT > 299)//成功
		{
			renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play("star01");

			StartCoroutine(star01sound());
			star =1;
		}
		if (killAMT > 324)//成功
		{
			star02.animation.Play("star02");
			StartCoroutine(star02sound());

			star =2;
		}
		if (killAMT > 349)//成功
		{
			star03.animation.Play("star03");
			StartCoroutine(star03sound());

			star =3;
		}
		// One star gives no stamina or gem reward; only two or three stars do.
		if(star==2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi+=2;
			save.zs+=save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if (star==3)
		{
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi+=5;
			save.zs+=save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		// The star count is saved only when it beats the stored best.
		if(CustomStars.s70<star)
		{
			PlayerPrefs.SetInt("s70",star);		
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		if(save.TiLi<5)
		{
			Application.LoadLevel(0);		
		}
		else
		{
			UIdaoju.daojuok=true;
			save.windowOpen = false;	
			renwuban.transform.position = new Vector3 (-2000,0,0);
			save.TiLi+=-5;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			BaseController.restart();
			UIdaoju.POS1=1;
			UIdaoju.POS2=2;
			UIdaoju.POS3=4;
			UIdaoju.POS4=6;
			UIdaoju.POS5=8;
			UIdaoju.POS6=10;
			UIdaoju.POS7=1;
		}

	}
	public void ONShangJi()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00> ().click.Play ();
		Application.LoadLevel(0);		
	}
	public void ONRePlay()
	{

		save.windowOpen = false;
		sound.GetComponent<audio00> ().click.Play ();
		Application.LoadLevel(70);		
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00> ().click.Play ();
		Application.LoadLevel(0);		
	}
	public void ONquit()
	{
		quit = true;
	}
	private void OnGUI()
	{
		GUI.skin = customSkin;
	}
	public void ONjixu()
	{
		quit = false;
		save.windowOpen = false;		
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3 (-3000,0,0);
	}
	void OnApplicationFocus(bool focusStatus) 
	{
		// A focus change during play pauses the game.
		if(!save.windowOpen)
		{
			quit = true;
		}   
	}
	/// <summary>
	/// The 0.5, 1 and 1.5 second delays play the star sounds one after another.
	/// </summary>
	IEnumerator star01sound()
	{
		yield return new WaitForSeconds (0.5f);
		sound.GetComponent<audio00> ().start.Play ();
	}
	IEnumerator star02sound()
	{
		yield return new WaitForSeconds (1);
		sound.GetComponent<audio00> ().start.Play ();
	}
	IEnumerator star03sound()
	{
		yield return new WaitForSeconds (1.5f);
		sound.GetComponent<audio00> ().start.Play ();
	}
}
