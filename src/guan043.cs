/*
 * Runs one level from its task panel to its result screen. Start plays the background music, sets
 * gold to 150 and opens the task panel; ONStart then spends 5 TiLi and restarts BaseController.
 * Update shows FWamt, shows or hides the Failure panel from save.life, calls over once when a
 * round ends with life left, and keeps the pause panel up while quit is set. Panels are shown by
 * moving them to x=0 and hidden by moving them far off screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan043 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit;
	public static float FWamt = 0;
	public Transform dong1;
	GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	private int star;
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
	void Start () {
		FWamt=0;
		sound=GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=150;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	void Update () {
		dsamt.text=FWamt+"";

		if (save.life<1) {
			save.windowOpen=true;
			UIPublic.zanting=true;
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position=new Vector3(5000,Failure.transform.position.y,0);
		}

		// isover makes this run once: the end condition stays true on later frames, and without it
		// over would pay the rewards again every frame.
		if (BaseController.isOver && BaseGuaiWu.sumCount==0 && !isover && save.life>0) {
			over();
			isover=true;
		}

		if (Input.GetKey(KeyCode.Escape) && !save.windowOpen) {
			quit=true;
		}

		if (quit) {
			zanting.transform.position=new Vector3(0,0,0);
			UIPublic.zanting=true;
			save.windowOpen=true;
		}



	}
	void over(){
		save.windowOpen=true;
		renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
		if (save.life>0) {
			star01.animation.Play("star01");
			star=1;
			StartCoroutine(star01sound());
		}
		if (save.life>9) {
			star02.animation.Play("star02");
			star=2;
			StartCoroutine(star02sound());
		}
		// The later assignment wins. Life 12 with FWamt 1 ends at star 3, and life 12 with FWamt 2
		// gives 2. Life 5 with FWamt 0 gives 2 through the else branch. Life 5 with FWamt 2 stays
		// at 1, which pays no TiLi or zs.
		if (FWamt<2) {
			if (save.life>9) {
				star03.animation.Play("star03");
				star=3;
				StartCoroutine(star03sound());
			}else{
				star02.animation.Play("star02");
				star=2;
				StartCoroutine(star02sound());
			}
		}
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

		if (CustomStars.s43<star) {
			PlayerPrefs.SetInt("s43",star);
			CustomStars.starAll();
		}
	}
	/// <summary>
	/// With fewer than 5 TiLi it loads scene 0 instead of starting; otherwise the 5 are deducted
	/// and saved with PlayerPrefs before the round restarts.
	/// </summary>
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
			UIdaoju.POS3=5;
			UIdaoju.POS4=6;
			UIdaoju.POS5=8;
			UIdaoju.POS6=10;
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
		Application.LoadLevel(43);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(44);
	}
	public void ONquit(){
		quit=true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		Vector3 screenPo1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// Screen points count y from the bottom and GUI rects count it from the top, so y is
		// flipped with Screen.height.
		Vector3 screenpo1=new Vector3(screenPo1.x,Screen.height-screenPo1.y,0);
		if(!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen  && BaseGuaiWu.sumCount<50 ){
			if(GUI.Button (new Rect ( screenpo1.x, screenpo1.y, Screen.width/10f,Screen.width/10f), LOut)){
				BaseGuaiWu.isChuguai=true;
			}
		}
	}
	public void ONjixu(){
		quit=false;
		save.windowOpen=false;
		UIPublic.zanting=false;
		zanting.transform.position=new Vector3(-3000,0,0);
	}
	/// <summary>
	/// focusStatus is not read, so gaining or losing focus both pause the game when no window is
	/// open.
	/// </summary>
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
