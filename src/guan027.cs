/*
 * Runs one level's panels, rewards and spawn buttons. Start shows the panel renwuban, and ONStart
 * hides it after charging 5 TiLi, or returns to scene 0 if fewer remain. Each frame, Update shows
 * Failure while save.life is below 1, runs over() once when BaseController.isOver is set and
 * BaseGuaiWu.sumCount is 0, and shows the pause panel while quit is set. Panels are shown by
 * moving them to x 0 and hidden by moving them far off-screen. The static save.windowOpen flag is
 * shared state: while it is true, Escape, focus loss and the OnGUI buttons do nothing.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan027 : MonoBehaviour {
//////////////////////全局变量区///////////////////////////
	public GUISkin  	customSkin;

	bool				isover;
	private bool		quit;

	public Transform	dong1;
	public Transform	dong2;


	private GameObject 	sound;

	public GameObject 	renwuban;

	public GameObject	Failure;
	public GameObject 	renwuOK;


	private int			star;
	public GameObject	star01;
	public GameObject	star02;
	public GameObject	star03;

	public GameObject	tili5;
	public GameObject	tili2;

	public Texture 		ROut;
	public Texture 		LOut;


	public Text			skamt;

	public GameObject 	ZS2;
	public GameObject 	ZS3;

	public GameObject	zanting;
	private GUIStyle 	style = new GUIStyle();
	/// <summary>
	/// Static, so its value carries across scenes; Start resets it to 3, and over() grants the
	/// third star only while it is above 1.
	/// </summary>
	public static float SKamt = 0;
//////////////////////////////开场函数///////////////////////////
	void Start () {
		SKamt = 3;

		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();

		save.windowOpen = true;

		save.goldcoin = 120;
		renwuban.transform.position = new Vector3(0, 0, 0);
		isover = false;
	}

//////////////////////////////Update函数///////////////////////////
	void Update () {
		skamt.text = SKamt + "";

		if(save.life < 1){
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
		}else{
			Failure.transform.position = new Vector3(5000, Failure.transform.position.y, 0);}


		// The isover guard keeps over() from repeating every frame, which would add the rewards
		// again.
		if(BaseController.isOver && (BaseGuaiWu.sumCount == 0) && !isover && save.life > 0){
			over();
			isover = true;}

		// Escape is ignored while any panel has set windowOpen, so pausing cannot stack on top of
		// a result or failure panel.
		if(Input.GetKey (KeyCode.Escape) && !save.windowOpen){
			quit = true;}

		if(quit){

			zanting.transform.position = new Vector3(0, 0, 0);
			UIPublic.zanting = true;	

			save.windowOpen = true;

		}





	}
	void over(){
		save.windowOpen = true;
		renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);

		///下面是星星和代币
		if(save.life > 0){
		star01.animation.Play("star01");
			star = 1;
			StartCoroutine(star01sound());
		}

		if(save.life > 9){
		star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}

		if(SKamt > 1){
		if(save.life > 9){
		star03.animation.Play("star03");
				star = 3;
				StartCoroutine(star03sound());

		}else{
		star02.animation.Play("star02");
				star = 2;
				StartCoroutine(star02sound());
			}
		}

		// One star adds nothing; two stars add 2 TiLi and reward1, and three stars add 5 TiLi and
		// reward2. Both totals are saved to PlayerPrefs.
		if(star == 2){
		tili2.animation.Play("TiLi1");
		ZS2.animation.Play("reward");
		save.TiLi += 2;

		save.zs += save.reward1;
		PlayerPrefs.SetInt("TiLi", save.TiLi);
		PlayerPrefs.SetInt("zs", save.zs); 

		}else if(star == 3){
		tili5.animation.Play("TiLi1");
		ZS3.animation.Play("reward");
		save.TiLi += 5;

		save.zs += save.reward2;
		PlayerPrefs.SetInt("zs", save.zs);
		PlayerPrefs.SetInt("TiLi", save.TiLi);}

		// The saved s27 is only raised, never lowered, so replaying for a worse result keeps the
		// best score.
		if(CustomStars.s27 < star){
			PlayerPrefs.SetInt( "s27", star);
			CustomStars.starAll();}
		
	}


	public void ONStart(){
		if(save.TiLi < 5){
			Application.LoadLevel(0);
			background.CurrentPos = -402;
		}else{

		UIdaoju.daojuok = true;
		save.windowOpen = false;
		
		renwuban.transform.position = new Vector3(-2000, 0, 0);
			
		save.TiLi += -5;
		PlayerPrefs.SetInt("TiLi", save.TiLi);

		BaseController.restart();

		UIdaoju.POS1 = 1;
		UIdaoju.POS2 = 3;
		UIdaoju.POS3 = 6;
		UIdaoju.POS4 = 8;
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
		Application.LoadLevel(27);
	}
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(28);
	}
	public void ONquit(){
		quit = true;}

	void OnApplicationFocus(bool focusStatus){
		if(!save.windowOpen){
			quit = true;}}

	void OnGUI(){
		GUI.skin = customSkin;

			Vector3 RTagetpos = Camera.main.WorldToScreenPoint(dong1.transform.position);
			// GUI coordinates count y from the top of the screen, while WorldToScreenPoint counts
			// it from the bottom, so y is flipped. Each button is a square one tenth of the screen
			// width.
			Vector3 RTarget = new Vector3(RTagetpos.x, Screen.height - RTagetpos.y, 0);
			Vector3 LTagetpos = Camera.main.WorldToScreenPoint(dong2.transform.position);
			Vector3 LTarget= new Vector3(LTagetpos.x, Screen.height - LTagetpos.y, 0);


			// Once either button sets isChuguai, both buttons stay hidden until that flag is
			// cleared.
			if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50){
			
				if (GUI.Button(new Rect(RTarget.x, RTarget.y, Screen.width / 10f, Screen.width / 10f), ROut)){
					BaseGuaiWu.isChuguai = true;}
				if (GUI.Button(new Rect(LTarget.x, LTarget.y, Screen.width / 10f, Screen.width / 10f), LOut)){
					BaseGuaiWu.isChuguai = true;}
			
			}

		}


	public void ONjixu(){
		// quit is cleared first; if it stayed true, Update would put the pause panel back on the
		// next frame.
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000, 0, 0);
	}

	/// <summary>
	/// The 0.5, 1 and 1.5 second delays space out the sounds for the first, second and third star.
	/// </summary>
	IEnumerator star01sound(){
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().start.Play(); }
	IEnumerator star02sound(){
		yield return new WaitForSeconds(1);
		sound.GetComponent<audio00>().start.Play(); }
	IEnumerator star03sound(){
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent<audio00>().start.Play(); }
}
