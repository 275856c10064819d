/*
 * Runs one stage. Start shows the renwuban panel and sets goldcoin. ONStart spends 5 TiLi and
 * restarts play. Each frame, Update watches for a lost run, a finished run and pause requests.
 * Panels are shown and hidden by moving them along x. A run that ends with lives left is scored by
 * over(), and OnGUI draws two buttons at dong1 and dong2 that set BaseGuaiWu.isChuguai.
 */
using UnityEngine;
using System.Collections;

public class guan039 : MonoBehaviour {
	public GUISkin customSkin;
	
	private bool isover; 
	
	private bool quit;//退出
	
	public Transform dong1;
	public Transform dong2;
	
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
	
	public static float FWJSamt = 0;
	
	GUIStyle style = new GUIStyle();
	
	public GameObject zanting;
	
	// Use this for initialization
	void Start () {
		// Static, so it keeps its value across scene loads; resetting it here makes a replay start
		// from 0.
		FWJSamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 180;
		renwuban.transform.position = new Vector3(0,0,0); 
		isover = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Checked every frame: with no lives the Failure panel is held at x = 0, otherwise at x =
		// 5000, keeping its y.
		if(save.life<1){
			save.windowOpen = true;
				UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		
		
		// isover limits over() to one call per scene, and the life check leaves a run that ended
		// at 0 lives on the Failure panel instead.
		if(BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false && save.life>0){
			over();
			isover = true;
		}
		
		if(Input.GetKey (KeyCode.Escape) && !save.windowOpen){
			quit = true; 
		}
		
		if(quit){
		zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
	}
	
	void over(){ 
		save.windowOpen = true;
		renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
		
		if(save.life>0){
			star01.animation.Play("star01");
			star = 1;
			StartCoroutine(star01sound());
		}
		// The checks are cumulative, so star ends at the highest band reached. For example, 6
		// lives sets star to 1 then 2, and each band starts its own delayed sound.
		if(save.life>4){ 
			star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		if(save.life>9){
			star03.animation.Play("star03");
			star = 3;
			StartCoroutine(star03sound());
		}
		
		// A 1-star result grants nothing. 2 stars adds 2 TiLi and reward1, and 3 stars adds 5 TiLi
		// and reward2, each written to PlayerPrefs at once.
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
		// Only a score higher than the stored one is saved, so a replay never lowers it.
		if(CustomStars.s39 < star){
			PlayerPrefs.SetInt("s39",star);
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
		UIdaoju.POS3 = 4;
		UIdaoju.POS4 = 6;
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
		Application.LoadLevel(39);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(40); 
	}
	
	public void ONquit(){ 
		quit = true;
	}
	
	void OnGUI(){
			GUI.skin = customSkin;
		
		
		// WorldToScreenPoint measures y upward while GUI rects measure it from the top, so y is
		// flipped against Screen.height.
		Vector3 targetPosition1 = Camera.main.WorldToScreenPoint (dong1.transform.position);
			Vector3 ro1 = new Vector3(targetPosition1.x, Screen.height - targetPosition1.y, 0);
			
			Vector3 targetPosition2 = Camera.main.WorldToScreenPoint (dong2.transform.position);
			Vector3 ro2 = new Vector3(targetPosition2.x, Screen.height - targetPosition2.y, 0);
		
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && !save.windowOpen && BaseGuaiWu.sumCount<50 ){
			
			// Each button is a square one tenth of the screen width; clicking either sets
			// isChuguai, which hides both while it stays true.
			if(GUI.Button(new Rect(ro1.x,ro1.y,Screen.width/10f,Screen.width/10f),ROut)  ){
				BaseGuaiWu.isChuguai = true;
			}
			
			if(GUI.Button(new Rect(ro2.x,ro2.y,Screen.width/10f,Screen.width/10f),LOut)  ){
				BaseGuaiWu.isChuguai = true;
			}
		}
	}
	
	public void ONjixu(){
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	
	void OnApplicationFocus(bool focusStatus) {
        // focusStatus is not checked, so both gaining and losing focus during play set quit.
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
