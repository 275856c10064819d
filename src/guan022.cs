/*
 * Runs a level graded by remaining life and by FWamt, a static counter that other code raises.
 * fwamt shows it as a plain number every frame. Start sets gold to 80 and shows renwuban, and
 * ONStart spends 5 TiLi and begins the waves. Update shows Failure while life is below 1, and
 * calls over() once when waves end with no monster left. In over(), a low FWamt together with high
 * life gives the third star, and rewards and the stored best s22 are set there.
 */
using UnityEngine;
using System.Collections;
public class guan022 : MonoBehaviour {
	public GUISkin customSkin;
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
	/// <summary>
	/// Start resets it to 0, because static values outlive scene loads.
	/// </summary>
	public static float FWamt=0;
	public UnityEngine.UI.Text fwamt;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	GUIStyle style = new GUIStyle();
	void Start(){
		FWamt = 0;
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 80;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	void Update () {
		fwamt.text = FWamt+"";
		// Checked every frame: Failure stays at x 0 and the game stays paused while life is below
		// 1.
		if (save.life<1) {
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		// isover keeps over() to a single run.
		if (BaseController.isOver&&BaseGuaiWu.sumCount==0&&isover==false&&save.life>0) {
			
			over();
			isover = true;
		}
		
		
		// Escape pauses only with no window open; quit keeps zanting shown until ONjixu clears it.
		if (Input.GetKey(KeyCode.Escape)&&!save.windowOpen){
			this.quit=true;
		}
		if (this.quit) {
			
			zanting.transform.position = new Vector3(0,0,0);
			
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
		
	}
	void over(){
		save.windowOpen = true;
		renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
		if (save.life>0) {
			star01.animation.Play("star01");
			star = 1;
			StartCoroutine(star01sound());
		}
		
		
		// More than 9 lives gives a second star.
		if (save.life>9) {
			star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		// Fewer than 3 FWamt with more than 9 lives gives three stars, and with 9 or fewer lives
		// still gives two. For example, life 6 with FWamt 1 gives 2, and life 12 with FWamt 4
		// stays at 2.
		if (FWamt<3) {
			if (save.life>9) {
				star03.animation.Play("star03");
				star = 3;
				StartCoroutine(star03sound());
			}else{
				star02.animation.Play("star02");
				star = 2;
				StartCoroutine(star02sound());
			}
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
		if (CustomStars.s22 < star) {
			PlayerPrefs.SetInt ("s22",star);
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
			// restart runs before the UIdaoju slots are filled.
			BaseController.restart();
			UIdaoju.POS1 = 1;//舞枪巨兽
			UIdaoju.POS2 = 2;//飞机
			UIdaoju.POS3 = 3;//海马
			UIdaoju.POS4 = 5;//火箭
			UIdaoju.POS5 = 8;//框框
			UIdaoju.POS6 = 9;//框框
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
		Application.LoadLevel (22);
		
		
	}
	public void ONNextCustom(){//下一个黄金
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (23);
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
		
		GUI.skin = customSkin;
		// dong1's world position becomes a GUI point, with y flipped because GUI y counts from the
		// top.
		Vector3 v = Camera.main.WorldToScreenPoint(dong1.transform.position);
		
		Vector3 v3 = new Vector3 (v.x, Screen.height - v.y,0);
		// The button shows only while no spawn is flagged, waves are running, no window is open
		// and fewer than 20 monsters are counted.
		if (!BaseGuaiWu.isChuguai&&!BaseController.isOver&&!save.windowOpen&&BaseGuaiWu.sumCount<20) {
			if (GUI.Button (new Rect (v3.x, v3.y, Screen.width / 10f, Screen.width / 10f), LOut)) {
				BaseGuaiWu.isChuguai = true;
				
				
			}
		}
		
	}
	public void ONjixu(){
		// quit must be cleared, or the next Update shows zanting again.
		quit=false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}
	/// <summary>
	/// The 0.5, 1 and 1.5 s delays make the three star sounds play one after another.
	/// </summary>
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
