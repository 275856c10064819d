/*
 * Runs a stage scored only by remaining lives, starting with 80 goldcoin. Start shows renwuban,
 * and ONStart spends 5 TiLi and restarts. Update shows Failure at 0 lives, ends a run once when it
 * finishes with lives left, and pauses on Escape or a focus change. over() converts lives into 1
 * to 3 stars, grants TiLi and save.zs for 2 or 3, and keeps the best score under s42. OnGUI places
 * LOut at dong1 and ROut at dong2.
 */
using UnityEngine;
using System.Collections;

public class guan042 : MonoBehaviour {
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
	
	public GameObject zanting;
	
	// Use this for initialization
	void Start () {
		
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 80;
		renwuban.transform.position = new Vector3(0,0,0); 
		isover = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Re-evaluated every frame, so the Failure panel sits at x = 0 while lives are below 1 and
		// at x = 5000 otherwise, keeping its y.
		if(save.life<1){
			save.windowOpen = true;
				UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		
		
		// The life check and isover keep over() to a single call, and only for a run that still
		// has lives.
		if(BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false && save.life>0){
			over();
			isover = true;
		}
		
		if(Input.GetKey (KeyCode.Escape) && !save.windowOpen){
			quit = true; 
		}
		
		// While quit is set, the pause panel is forced to x = 0 every frame; ONjixu clears it and
		// moves the panel to x = -3000.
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
		// Cumulative bands: above 0 lives gives 1 star, above 4 gives 2, and above 9 gives 3. For
		// example, 7 lives sets star to 1 then 2 and starts two delayed sounds.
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
		// Stored only when higher than the current s42 value, followed by starAll.
		if(CustomStars.s42 < star){
			PlayerPrefs.SetInt("s42",star);
			CustomStars.starAll();
		}
		
	}
	
	public void ONStart(){
		// Below 5 TiLi the stage is not started and scene 0 is loaded.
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
		UIdaoju.POS3 = 4;
		UIdaoju.POS4 = 6;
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
		Application.LoadLevel(42);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(43); 
	}
	
	public void ONquit(){ 
		quit = true;
	}
	
	void OnGUI(){
		GUI.skin = customSkin;
		
		
		Vector3 targetPosition1 = Camera.main.WorldToScreenPoint (dong1.transform.position);
			Vector3 ro1 = new Vector3(targetPosition1.x, Screen.height - targetPosition1.y, 0);
			
			Vector3 targetPosition2 = Camera.main.WorldToScreenPoint (dong2.transform.position);
			Vector3 ro2 = new Vector3(targetPosition2.x, Screen.height - targetPosition2.y, 0);
		
		// Both buttons share one guard; clicking either sets isChuguai, which hides both while it
		// stays true.
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && !save.windowOpen && BaseGuaiWu.sumCount<50 ){
			
			if(GUI.Button(new Rect(ro1.x,ro1.y,Screen.width/10f,Screen.width/10f),LOut)  ){
				BaseGuaiWu.isChuguai = true;
			}
			
			if(GUI.Button(new Rect(ro2.x,ro2.y,Screen.width/10f,Screen.width/10f),ROut)  ){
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
		 // The 0.5, 1.0 and 1.5 second delays stagger the sounds for stars 1, 2 and 3.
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
