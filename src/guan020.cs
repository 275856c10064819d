/*
 * Runs a timed kill level. A 280-second countdown ticks only while no window is open and the game
 * is not paused. killAMT is raised by other code, and kill and timeDis show it and the time each
 * frame. over() grades the result once, when time reaches 0 or all waves end with no monster left.
 * At wave 5, four objects move to z 1000 and four others to z 0. Clicks in a small area are
 * counted, and past 20 a fixed text label is drawn for a while.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan020 : MonoBehaviour {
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
	float TouchCount;
	/// <summary>
	/// Static so other code can add to it; Start resets it to 0 because statics outlive scene
	/// loads.
	/// </summary>
	public static int killAMT;
	public Text timeDis;
	int star;
	float nexttime;
	float time;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject U;
	public GameObject L;
	public GameObject D;
	public GameObject L2;
	public GameObject R;
	public GameObject U2;
	public GameObject R2;
	public GameObject D2;
	public GameObject ZS2;
	public GameObject ZS3;
	public Text kill;
	public GameObject zanting;

	GUIStyle style = new GUIStyle();
	void Start(){
		TouchCount = 0;
		time = 280;
		killAMT = 0;
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 80;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	void Update () {
		
		// nexttime moves one second ahead each tick, so time drops by 1 per second of play.
		// Nothing ticks while paused or while a window is open, and after a resume the first check
		// passes at once.
		if (Time.time > nexttime&&!save.windowOpen&&!UIPublic.zanting) {
			nexttime = Time.time + 1;
			time += -1;
			
		}
		kill.text = killAMT + "/300";

		timeDis.text = time.ToString() + "S";
		// A left click counts only inside a box 16 world units wide, centred on this object's x,
		// and 80 to 100 units above its y.
		if (Input.GetMouseButtonDown(0)) {

			Vector3 mouse01 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if (transform.position.x-8<mouse01.x&&mouse01.x<transform.position.x+8) {
				if (transform.position.y+80<mouse01.y&&mouse01.y<transform.position.y+100) {
					TouchCount++;
				}
			}

		}
		// && binds tighter than ||, so this reads: time at 0, or waves over with no monster left.
		if (time == 0 || BaseController.isOver&&BaseGuaiWu.sumCount==0) {
			if (isover==false) {
				over();
				isover = true;
			}
		}
		if (Input.GetKey(KeyCode.Escape)&&!save.windowOpen){
			this.quit=true;
		}
		if (this.quit) {
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
		// Sets isChuguai whenever fewer than 13 monsters are counted.
		if (BaseGuaiWu.sumCount < 13) {
			BaseGuaiWu.isChuguai = true;
		}
		// Repeated every frame while boCiIndex is 5, so the objects keep these z values.
		if (BaseController.boCiIndex == 5) {
			U.transform.position = new Vector3 (U.transform.position.x,U .transform.position.y, 1000);
			L.transform.position = new Vector3 (L .transform.position.x, L .transform.position.y, 1000);
			D.transform.position = new Vector3 (D .transform.position.x, D .transform.position.y, 1000);
			L2.transform.position = new Vector3 (L2.transform.position.x, L2.transform.position.y, 1000);

			R.transform.position = new Vector3 (R .transform.position.x, R .transform.position.y,0);
			U2.transform.position = new Vector3 (U2.transform.position.x, U2.transform.position.y, 0);
			R2.transform.position = new Vector3 (R2.transform.position.x, R2.transform.position.y, 0);
			D2.transform.position = new Vector3 (D2.transform.position.x, D2.transform.position.y, 0);
		}
	}
	void over(){
		save.windowOpen = true;
		// Kills set the grade: 239 or fewer fails, 240 to 279 gives one star, 280 to 299 two, 300
		// or more three. For example, 285 kills passes the first two checks, so star is 2.
		if (killAMT<=239) {
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);

		}
		if (killAMT>239) {
			renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play("star01");
			StartCoroutine(star01sound());
			star = 1;
		}
		if (killAMT>279) {
			star02.animation.Play("star02");
			StartCoroutine(star02sound());
			star = 2;
		}
		if (killAMT>299) {
			star03.animation.Play("star03");
			StartCoroutine(star03sound());
			star = 3;
		}



		// Only two or three stars add TiLi and zs, and both are saved to PlayerPrefs at once.
		if (star==2) {
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play ("reward");
			save.TiLi += 2;
			save.zs += save.reward1;
			PlayerPrefs.SetInt ("TiLi",save.TiLi);
			PlayerPrefs.SetInt ("zs",save.zs);
		}else if (star==3) {
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play ("reward");
			save.TiLi+=5;
			save.zs += save.reward2;
			PlayerPrefs.SetInt ("zs",save.zs);
			PlayerPrefs.SetInt ("TiLi",save.TiLi);
		}

		// The stored best for this level only rises.
		if (CustomStars.s20 < star) {
			PlayerPrefs.SetInt ("s20",star);
			CustomStars.starAll ();
		}
	}
	public void ONStart(){//开始游戏
		// With fewer than 5 TiLi, scene 0 loads instead of the level.
		if (save.TiLi < 5) {
			Application.LoadLevel(0);
			background.CurrentPos = -201;
		}else{
			UIdaoju.daojuok = true;
			save.windowOpen = false;
			renwuban.transform.position = new Vector3(-2000,0,0);
			save.TiLi += -5;
			PlayerPrefs.SetInt ("TiLi",save.TiLi);
			BaseController.restart();
			// POS2 and POS6 are not set here and keep their earlier values.
			UIdaoju.POS1 = 1;

			UIdaoju.POS3 = 2;//海马
			UIdaoju.POS4 = 4;//小黄人
			UIdaoju.POS5 = 6;//转轮
			UIdaoju.POS7 = 1;//飞机
		}

	}
	public void ONShangJi(){//返回上级
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
		background.CurrentPos = -201;
	}
	public void ONRePlay(){//重新挑战

		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (20);


	}
	public void ONNextCustom(){//下一个黄金
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (21);
	}
	public void ONquit(){
		this.quit = true;
	}
	
	void OnApplicationFocus(bool focusStatus) {
		if (!save.windowOpen) {
			this.quit = true;
		}
	}
	void OnGUI() {
		 
		// Each OnGUI call while the count is above 20 draws the label and starts another cle. The
		// first cle to finish, 10 seconds later, sets the count to 0 and hides the label.
		if (TouchCount>20) {
			GUI.Label(new Rect(Screen.width/4f, Screen.height / 10f, 2000,5000), "此游戏为王小明个人独立作品，软件著作权登记号：2017SR416629.侵权必究。", style);

			StartCoroutine(cle());
			
		}
	}
	IEnumerator cle() {
		
		yield return new WaitForSeconds(10f);
		TouchCount = 0;
	}
	public void ONjixu(){
		// quit must be cleared, or the next Update shows zanting again.
		quit=false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	IEnumerator star01sound() {
		
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star02sound() {
		
		yield return new WaitForSeconds(1f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star03sound() {
		
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent<audio00>().start.Play();
	}
}
