/*
 * Runs a stage that also tracks FWGJamt out of 5, shown in dsamt each frame. Update shows Failure
 * when lives run out, ends the run once when play is over with lives left, and pauses on Escape or
 * a focus change. over() scores by lives and FWGJamt, grants TiLi and save.zs for 2 or 3 stars,
 * and saves a better score under s41. OnGUI draws one button at dong1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan041 : MonoBehaviour {
	public GUISkin customSkin;
	
	private bool isover; 
	
	private bool quit;//退出 
	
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
	
	public Text dsamt;
	
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	
	public static float FWGJamt = 0;
	
	// Use this for initialization
	void Start () {
		// Static, so it is reset here to stop a count carrying over from an earlier play of the
		// scene.
		FWGJamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 120;
		renwuban.transform.position = new Vector3(0,0,0); 
		isover = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	
		// For example, 3 counted shows "3/5".
		dsamt.text = FWGJamt +"/5";
	
	
		if(save.life<1){
			save.windowOpen = true;
				UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		
		
		// over() runs once, and a run that reaches 0 lives stays on the Failure panel.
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
		
		// More than 9 lives gives 2 stars from lives alone. For example, 12 lives with FWGJamt 3
		// ends at 2. 7 lives with FWGJamt 5 goes 1, then 2 in the block below. 12 lives with
		// FWGJamt 5 reaches 3.
		if(save.life>0){
			star01.animation.Play("star01");
			star = 1; 
			StartCoroutine(star01sound());
		}
		if(save.life>9){ 
			star02.animation.Play("star02");
			star = 2; 
			StartCoroutine(star02sound());
		} 
		
		// With 5 or more counted, 10 or more lives lifts the result to 3 stars, while fewer lives
		// still grants 2.
		if(FWGJamt>4){
			if(save.life>9){
			star03.animation.Play("star03");
			star = 3;
			StartCoroutine(star03sound());
			}else{
					star02.animation.Play("star02"); 
			star = 2;
			StartCoroutine(star02sound());
			}
		}
		
		// A 1-star result grants nothing. 2 stars adds 2 TiLi and reward1, and 3 stars adds 5 TiLi
		// and reward2, both saved to PlayerPrefs.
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
		// Saves only when the new score beats the stored one, then calls starAll.
		if(CustomStars.s41 < star){
			PlayerPrefs.SetInt("s41",star);
			CustomStars.starAll();
		}
		
	}
	
	public void ONStart(){
		// Too few TiLi sends the player back to scene 0 without deducting any.
		if(save.TiLi<5){
			Application.LoadLevel(0);
		}else{
			UIdaoju.daojuok = true;
		save.windowOpen = false;
		renwuban.transform.position = new Vector3(-2000,0,0); 
		save.TiLi += -5;
		PlayerPrefs.SetInt("TiLi",save.TiLi);
		BaseController.restart();
		UIdaoju.POS1 = 1;
		UIdaoju.POS2 = 2;
		UIdaoju.POS3 = 6;
		UIdaoju.POS4 = 8;
		UIdaoju.POS5 = 10;
		UIdaoju.POS7 = 1;
		}
	}
	
	public void ONShangJi(){
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
	}
	
	public void ONRePlay(){
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(41);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(42); 
	}
	
	public void ONquit(){ 
		quit = true;
	}
	
	void OnGUI(){
		GUI.skin = customSkin;
		
		
		// Screen y is flipped against Screen.height because GUI rects measure y from the top.
		Vector3 targetPosition1 = Camera.main.WorldToScreenPoint (dong1.transform.position);
			Vector3 ro1 = new Vector3(targetPosition1.x, Screen.height - targetPosition1.y, 0);
		
		// The LOut button shows only while isChuguai is false, the run is not over, no window is
		// open and sumCount is under 50.
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && !save.windowOpen && BaseGuaiWu.sumCount<50 ){
			
			if(GUI.Button(new Rect(ro1.x,ro1.y,Screen.width/10f,Screen.width/10f),LOut)  ){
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
