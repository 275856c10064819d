/*
 * Runs one level from its task panel to its result screen, with only 60 starting gold and stars
 * graded by remaining life. Start plays music and opens the task panel with save.windowOpen true;
 * ONStart charges 5 TiLi, hides the panel and restarts BaseController. Update shows or hides
 * Failure from save.life, calls over once when the round ends with no monsters left, and holds the
 * pause panel while quit is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan047 : MonoBehaviour {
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
	private GUIStyle style = new GUIStyle();
	void Start () {
		sound=GameObject.Find("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=60;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	void Update () {


		if (save.life<1) {
			save.windowOpen=true;
			UIPublic.zanting=true;
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		}else{
			Failure.transform.position=new Vector3(5000,Failure.transform.position.y,0);
		}
		
		// This also requires life above 0, so while the Failure panel is up the round does not
		// reach over.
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
		// Life 1 to 4 gives star 1, 5 to 9 gives star 2, and 10 or more gives star 3. The last
		// passing check sets the value, so life 10 ends at 3.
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

		if (CustomStars.s47<star) {
			PlayerPrefs.SetInt("s47",star);
			CustomStars.starAll();
		}
	}
	/// <summary>
	/// Costs 5 TiLi; with less it loads scene 0. The cost is written to PlayerPrefs before restart,
	/// and the UIdaoju POS fields get this level's values.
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
			UIdaoju.POS2=1;
			UIdaoju.POS3=6;
			UIdaoju.POS4=7;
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
		Application.LoadLevel(47);
	}
	
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(48);
	}
	public void ONquit(){
		quit=true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		Vector3 screenPo1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// y is flipped because screen points count from the bottom and GUI rects from the top.
		Vector3 screenpo1=new Vector3(screenPo1.x,Screen.height-screenPo1.y,0);
		if(!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen  && BaseGuaiWu.sumCount<50 ){
			if(GUI.Button (new Rect ( screenpo1.x, screenpo1.y, Screen.width/10f,Screen.width/10f), LOut)){
				BaseGuaiWu.isChuguai=true;
			}
		}
	}
	/// <summary>
	/// Clearing quit matters: while it is set, Update puts the pause panel back every frame.
	/// </summary>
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
	}
	/// <summary>
	/// Each star sound waits longer (0.5, 1 and 1.5 seconds), so the sounds follow one another.
	/// </summary>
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
