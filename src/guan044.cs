/*
 * Runs one level from its task panel to its result screen, with stars decided by remaining life
 * alone. Start plays music, sets gold to 150 and opens the task panel with save.windowOpen true,
 * which keeps Escape and the monster button inactive. ONStart charges 5 TiLi and restarts
 * BaseController. Update then watches save.life for failure and calls over once when the round
 * ends with no monsters left. Rewards and best star counts are stored through PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan044 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit;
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
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	void Start () {
		sound=GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=150;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	void Update () {

		// Runs every frame, so the Failure panel follows life both ways: it sits at x=0 with the
		// game paused while life is below 1, and at x=5000 otherwise.
		if (save.life<1) {
			save.windowOpen=true;
			UIPublic.zanting=true;
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position=new Vector3(5000,Failure.transform.position.y,0);
		}
		
		if (BaseController.isOver && BaseGuaiWu.sumCount==0 && !isover && save.life>0) {
			over();
			isover=true;
		}
		
		if (Input.GetKey(KeyCode.Escape) && !save.windowOpen) {
			quit=true;
		}
		
		// quit stays set until ONjixu clears it, so the pause panel and both flags are reapplied
		// every frame until then.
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
		// Life 1 to 4 gives one star, 5 to 9 gives two, and 10 or more gives three. For example,
		// life 7 passes the first two checks and ends at star 2.
		if (save.life>4) {
			star02.animation.Play("star02");
			star=2;
			StartCoroutine(star02sound());
		}
		if (save.life>9) {
			star03.animation.Play("star03");
			star=3;
			StartCoroutine(star03sound());
		}
		// One star pays nothing. Two stars add 2 TiLi and reward1 to zs; three stars add 5 TiLi
		// and reward2.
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

		if (CustomStars.s44<star) {
			PlayerPrefs.SetInt("s44",star);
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
			UIdaoju.POS3=6;
			UIdaoju.POS4=8;
			UIdaoju.POS5=9;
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
		Application.LoadLevel(44);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(45);
	}
	public void ONquit(){
		quit=true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		Vector3 screenPo1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		Vector3 screenpo1=new Vector3(screenPo1.x,Screen.height-screenPo1.y,0);
		// The button is a square one tenth of the screen wide at dong1's screen position. It is
		// drawn only while isChuguai is false, the round is running, no window is open and
		// sumCount is under 50.
		if(!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount<50 ){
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
	void OnApplicationFocus(bool focusStatus) {
		if (!save.windowOpen) {
			quit=true;
		}
	}IEnumerator star01sound(){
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
