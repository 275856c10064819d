/*
 * Runs one level from its task panel to its result screen. Start resets FWJSamt, plays music, sets
 * gold to 150 and opens the task panel; ONStart spends 5 TiLi and restarts BaseController. Update
 * shows FWJSamt in kill, pauses and shows Failure when life drops below 1, and calls over once
 * when the round ends with no monsters and life left. over grades life and FWJSamt into stars,
 * pays TiLi and zs, and stores them with PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan046 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit;
	/// <summary>
	/// Public and static, so other code can change it. It is reset in Start, and over grants the
	/// third star only while it is below 2.
	/// </summary>
	public static float FWJSamt = 0;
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
	public Text kill;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private GUIStyle style = new GUIStyle();
	void Start () {
		FWJSamt=0;
		sound=GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=150;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	void Update () {
		kill.text=FWJSamt+"";

		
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
		// This block overrides the life check above. FWJSamt 0 or 1 gives star 3 with life over 9
		// and star 2 otherwise. FWJSamt 2 or more keeps star 2 only with life over 9, and 1
		// otherwise.
		if (FWJSamt<2) {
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
		
		// Two stars add 2 TiLi and reward1 to zs, and three stars add 5 and reward2; both totals
		// are written to PlayerPrefs at once.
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

		// Only a result better than the stored best for this level is written, and then starAll
		// runs.
		if (CustomStars.s46<star) {
			PlayerPrefs.SetInt("s46",star);
			CustomStars.starAll();
		}
	}
	/// <summary>
	/// Below 5 TiLi it goes back to scene 0. Otherwise the cost is saved before
	/// BaseController.restart, and the UIdaoju POS fields get this level's values.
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
			UIdaoju.POS3=3;
			UIdaoju.POS4=6;
			UIdaoju.POS5=8;
			UIdaoju.POS6=9;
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
		Application.LoadLevel(46);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(47);
	}
	public void ONquit(){
		quit=true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		Vector3 screenPo1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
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
	/// Any focus change sets quit, so the next Update opens the pause panel if no window was open.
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
