/*
 * Runs one level from start panel to result. Start shows the renwuban panel and sets the starting
 * gold. ONStart spends 5 TiLi and begins the waves. Update watches life and the wave state, then
 * shows Failure or calls over(), which turns remaining life into one to three stars and rewards.
 * Panels show at x 0 and hide far off-screen. While save.windowOpen is true, the Escape and
 * focus-loss pause and the spawn buttons stay off.
 */
using UnityEngine;
using System.Collections;
public class guan019 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit;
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
	GUIStyle style = new GUIStyle();
	void Start(){
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 100;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	void Update () {
		// Checked every frame. While life is below 1, the Failure panel stays at x 0 and the game
		// stays paused; otherwise it sits at x 5000.
		if (save.life<1) {
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		// The level is won when waves are over, no monster remains and life is above 0; isover
		// keeps over() to a single run.
		if (BaseController.isOver&&BaseGuaiWu.sumCount==0&&isover==false&&save.life>0) {

			over();
			isover = true;
		}


		// Escape pauses only while no window is open. Once quit is set, the zanting panel is
		// re-shown every frame until ONjixu clears it.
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
		// Stars follow remaining life: 1 to 4 gives one, 5 to 9 two, 10 or more three. For
		// example, life 7 passes the first two checks, so star ends at 2. The sounds wait 0.5, 1
		// and 1.5 s so they play in turn.
		if (save.life>0) {
			star01.animation.Play("star01");
			star = 1;
			StartCoroutine(star01sound());
		}


		if (save.life>4) {
			star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		if (save.life>9) {
			star03.animation.Play("star03");
			star = 3;
			StartCoroutine(star03sound());
		}




		// Only two or three stars pay out: two adds 2 TiLi and reward1, three adds 5 TiLi and
		// reward2. Both values are written to PlayerPrefs at once.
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


		// The stored best for this level only rises; a lower result leaves s19 as it is.
		if (CustomStars.s19 < star) {
			PlayerPrefs.SetInt ("s19",star);
			CustomStars.starAll ();
		}
	}
	public void ONStart(){//开始游戏
		// With fewer than 5 TiLi the level cannot start, and scene 0 loads instead.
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
			UIdaoju.POS1 = 1;//舞枪巨兽
			UIdaoju.POS2 = 1;//飞机
			UIdaoju.POS3 = 2;//海马
			UIdaoju.POS4 = 5;//火箭
			UIdaoju.POS5 = 6;//转轮
			UIdaoju.POS6 = 8;//工程车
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
		Application.LoadLevel (19);


	}
	public void ONNextCustom(){//下一个黄金
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (20);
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
		// World positions of dong1 and dong2 become GUI coordinates. GUI y counts from the top, so
		// y is flipped; on a 720-high screen, y 200 becomes 520.
		Vector3 v = Camera.main.WorldToScreenPoint(dong1.transform.position);

		Vector3 v3 = new Vector3 (v.x, Screen.height - v.y,0);

		Vector3 v2 = Camera.main.WorldToScreenPoint(dong2.transform.position);
		
		Vector3 v4 = new Vector3 (v2.x, Screen.height - v2.y, 0);
		// Each button is square, a tenth of the screen width. Either one sets isChuguai, which
		// hides both, and they show only while fewer than 20 monsters are counted.
		if (!BaseGuaiWu.isChuguai&&!BaseController.isOver&&!save.windowOpen&&BaseGuaiWu.sumCount<20) {
			if (GUI.Button(new Rect (v3.x, v3.y, Screen.width / 10f, Screen.width / 10f),ROut)) {
				BaseGuaiWu.isChuguai = true;


			}
			if (GUI.Button(new Rect (v4.x, v4.y, Screen.width / 10f, Screen.width / 10f),LOut)) {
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
