/*
 * Runs a timed level scored by kill count. Start sets a 400-second timer, clears killAMT and sets
 * gold to 100. Update counts the timer down while unpaused, shows time and kills against 500, and
 * calls over once when time runs out or the round ends with no monsters left. over grades killAMT
 * into zero to three stars, pays rewards and stores them with PlayerPrefs; failure is decided
 * there by kills alone.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan045 : MonoBehaviour {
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
	private float time;
	public static float DSamt;
	public static int killAMT=0;
	public Text timeDis;
	public Text killamt;
	private int star;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private GUIStyle style = new GUIStyle();
	private float nexttime;
	void Start () {
		time=400;
		killAMT=0;
		sound=GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=100;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	void Update () {
		// nexttime paces the countdown to one step per second of Time.time, and the timer holds
		// while any window is open or the game is paused.
		if (Time.time>nexttime && !save.windowOpen && !UIPublic.zanting) {
			nexttime=Time.time+1;
			time+=-1;
		}
		timeDis.text=time+"S";
		killamt.text=killAMT+"/500";
		if (time<1 || (BaseController.isOver && BaseGuaiWu.sumCount==0) ) {
			if (!isover) {
				over();
				isover=true;
			}
		}
		
		if (Input.GetKey(KeyCode.Escape) && !save.windowOpen) {
			quit=true;
		}
		
		if (quit) {
			zanting.transform.position=new Vector3(0,0,0);
			UIPublic.zanting=true;
			save.windowOpen=true;
		}

		// With fewer than 6 monsters, isChuguai is set every frame; OnGUI draws no button for it
		// in this level.
		if (BaseGuaiWu.sumCount<6) {
			BaseGuaiWu.isChuguai=true;
		}

	}
	void over(){
		save.windowOpen=true;
		// Under 420 kills shows Failure and leaves star at 0; 420 gives 1, 470 gives 2 and 500
		// gives 3. For example, 480 kills passes the first two checks and ends at star 2.
		if (killAMT<420) {
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		}
		if (killAMT>419) {
			renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play("star01");
			StartCoroutine(star01sound());
			star=1;
		}
		if (killAMT>469) {
			star02.animation.Play("star02");
			StartCoroutine(star02sound());
			star=2;
		}
		if (killAMT>499) {
			star03.animation.Play("star03");
			StartCoroutine(star03sound());
			star=3;
		}
		// A failed run keeps star 0 and a one-star run keeps 1, so neither branch pays TiLi or zs.
		if (star==2) {
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi+=2;
			save.zs+=save.reward1;
			PlayerPrefs.SetInt("TiLi", save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if (star==3) {
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi+=5;
			save.zs+=save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi", save.TiLi);
		}

		if (CustomStars.s45<star) {
			PlayerPrefs.SetInt("s45",star);
			CustomStars.starAll();
		}
	}
	public void ONStart(){
		if (save.TiLi<5) {
			Application.LoadLevel(0);
		}else{
			UIdaoju.daojuok=true;
			save.windowOpen=false;
			renwuban.transform.position=new Vector3(-2000,0,0);
			save.TiLi+=-5;
			PlayerPrefs.SetInt("TiLi", save.TiLi);
			BaseController.restart();
			UIdaoju.POS1=1;
			UIdaoju.POS2=2;
			UIdaoju.POS3=4;
			UIdaoju.POS4=6;
			UIdaoju.POS5=10;
			UIdaoju.POS7=1;
		}
	}
	public void ONShangJi(){
		save.windowOpen=false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
	}
	
	public void ONRePlay(){
		save.windowOpen=false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(45);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(46);
	}
	public void ONquit(){
		quit=true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
	}
	public void ONjixu(){
		quit=false;
		save.windowOpen=false;
		UIPublic.zanting=false;
		zanting.transform.position=new Vector3(-3000,0,0);
	}
	void OnApplicationFocus(bool focusStatus) {
		if (!save.windowOpen) {
			quit=true;
		}
	}
	IEnumerator star01sound(){
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star02sound(){
		yield return new WaitForSeconds(1f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star03sound(){
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent<audio00>().start.Play();
	}
}
