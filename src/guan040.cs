/*
 * Runs a timed stage scored by kills. Start sets a 360-second clock and zeroes killAMT. Update
 * counts the clock down, shows time and kills, and ends the run once. over() shows Failure below
 * 220 kills, or renwuOK with 1 to 3 stars, grants TiLi and save.zs for 2 or 3 stars, and saves a
 * better score under s40. Pause and resume go through quit, UIPublic.zanting and save.windowOpen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan040 : MonoBehaviour {
	public GUISkin customSkin;
	
	private bool isover; 
	
	private bool quit;//退出
	GameObject sound;
	public GameObject renwuban; 
	public GameObject Failure;
	public GameObject renwuOK;
	
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	
	public static int killAMT;
	
	public Text timeDis;
	public Text killamt;
	
	int star;
	float nexttime;
	public static float time;
	
	public GameObject tili5; 
	public GameObject tili2; 
	public GameObject ZS2;
	public GameObject ZS3;
	
	public GameObject zanting;
	
	GUIStyle style = new GUIStyle();
	// Use this for initialization
	void Start () {
		time = 360;
		killAMT = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 180;
		renwuban.transform.position = new Vector3(0,0,0); 
		isover = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Ticks once per second of game time, only while no window is open and the game is not
		// paused. Because nexttime is set from the current time, paused time is never counted
		// later.
		if(Time.time>nexttime &&!save.windowOpen && !UIPublic.zanting){
			nexttime = Time.time+1;
			time += -1;
		}
	
		timeDis.text = time.ToString() + "S";
		killamt.text = killAMT.ToString()+"/280";
		
		// && binds tighter than ||, so the run ends when the clock drops below 1, or when
		// BaseController.isOver holds with sumCount at 0. isover limits over() to one call.
		if(time<1 || BaseController.isOver && BaseGuaiWu.sumCount == 0){
			if(isover == false){
			over();
			isover = true;
			}
		}
		
		if(Input.GetKey (KeyCode.Escape) && !save.windowOpen){
			quit = true; 
		}
		
		if(quit){
		zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
		// Whenever sumCount falls below 7, isChuguai is set every frame; this stage sets it itself
		// rather than through an OnGUI button.
		if(BaseGuaiWu.sumCount <7){
			BaseGuaiWu.isChuguai = true;
		}
	}
	
	void over(){
		save.windowOpen = true;
		// Bands by kills: below 220 fails with star left at 0, 220 to 259 gives 1 star, 260 to 279
		// gives 2, and 280 and up gives 3. For example, 265 kills sets star to 1 then 2.
		if(killAMT<220){
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}
		
		if(killAMT>219){
		renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play("star01");
			StartCoroutine(star01sound());
		star = 1;
		} 
		if(killAMT>259){ 
			star02.animation.Play("star02");
			StartCoroutine(star02sound());
			star = 2;
		}
		if(killAMT>279){ 
			star03.animation.Play("star03");
			StartCoroutine(star03sound());
			star = 3;
		}
		if(star == 2){
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi += 2;
			save.zs += save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}  else if(star == 3 ){
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi += 5; 
			save.zs += save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		if(CustomStars.s40 < star){
			PlayerPrefs.SetInt("s40",star);
			CustomStars.starAll();
		}
	}
	
	public void ONStart(){
		if(save.TiLi<5){
			Application.LoadLevel(0);
			background.CurrentPos = -402;
		}else{
			UIdaoju.daojuok = true;
			save.windowOpen = false;
		renwuban.transform.position = new Vector3(-2000,0,0); 
		save.TiLi += -5;
		PlayerPrefs.SetInt("TiLi",save.TiLi);
		BaseController.restart();
		UIdaoju.POS1 = 1;
		UIdaoju.POS2 = 2;
		UIdaoju.POS3 = 5;
		UIdaoju.POS4 = 7;
		UIdaoju.POS5 = 9;
		UIdaoju.POS7 = 1;
		}
	}
	
	
	public void ONShangJi(){
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
		background.CurrentPos = -402;
	}
	
	public void ONRePlay(){
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(40); 
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		// Unlike replay, moving on returns to scene 0 with background.CurrentPos set to -603.
		Application.LoadLevel(0);
		background.CurrentPos = -603;
	}
	
	public void ONquit(){ 
		quit = true;
	}
	
	void OnGUI(){
		// Only applies the skin; this stage draws no buttons.
		GUI.skin = customSkin;
	}
	
	public void ONjixu(){
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	
	void OnApplicationFocus(bool focusStatus) {
        // Any focus change during play, gained or lost, sets quit.
        if (save.windowOpen == false)
        {
            quit = true;
        }
    }
	
	
	IEnumerator star01sound(){
		 yield return new WaitForSeconds(0.5F);
			sound.GetComponent<audio00>().start.Play();
		}
		
		IEnumerator star02sound(){
		 yield return new WaitForSeconds(1.0F);
			sound.GetComponent<audio00>().start.Play();
		}
		
		IEnumerator star03sound(){
		 yield return new WaitForSeconds(1.5F);
			sound.GetComponent<audio00>().start.Play();
		}
}
