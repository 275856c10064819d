/*
 * Runs one level's screen flow, driven from Update and the UI button handlers. Start resets the
 * counter, starts background audio, shows the renwuban panel and marks a window open. ONStart then
 * spends 5 TiLi, hides the panel and sets help to 0, after which Update walks finger through its
 * anchor points as help advances. Each frame Update also shows or hides Failure according to
 * save.life, calls over once when the level ends with life left, and opens the zanting panel while
 * quit is set. over grades one to three stars, pays out rewards and records the best grade under
 * "s1".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan001 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit;
	public Transform dong1;
	public Transform dong2;
	GameObject sound;
	public Texture ROut;
	public Texture LOut;
	public GameObject zanting;
	public GameObject renwuban;
	public GameObject Failure; //失败窗口
	
	public GameObject renwuOK;
	
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;

	public GameObject finger;

	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;


	public Transform pos;
	public Transform pos01;
	public Transform pos02;
	public Transform pos03;
	public Transform pos04;
	public Transform pos05;
	/// <summary>
	/// Shared hint step: Update gives each of the values 0 to 5 its own finger position, and every
	/// other value, such as 6 or 10, does nothing.
	/// </summary>
	public static int help=0;
	/// <summary>
	/// Grade reached in over; read afterwards to choose the payout and to compare with the stored
	/// best.
	/// </summary>
	int star;
	
	public Text JZamt;//接桩计算
	/// <summary>
	/// Reset to 0 in Start and shown as "n/1". over treats any value above 0 as the condition for a
	/// third star.
	/// </summary>
	public static int jzamt;
	GUIStyle style = new GUIStyle();

	// Use this for initialization
	void Start () {
		//默认是第一局场景一
		jzamt = 0;
		// 10 matches no hint branch, so finger stays put until ONStart sets help to 0.
		help=10;
		sound =GameObject.Find ("sound");
		sound.GetComponent <audio00>().beijing.Play();
		// While this is true, Escape and focus changes cannot open the pause panel.
		save.windowOpen=true;

		save.goldcoin=38;

		//renwuban在关数加载窗口
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
		//还没有出怪
		BaseGuaiWu.isChuguai=false;


	}
	
	// Update is called once per frame
	void Update () {
		JZamt.text=jzamt+"/1";

		// Steps 0 to 4 are re-applied every frame for as long as help holds that value.
		if (help == 0) {
			finger.transform.position=pos01.transform.position;
		}
		if (help == 1) {
			finger.transform.position=pos02.transform.position;
		}
		if (help == 2) {
			finger.transform.position=pos03.transform.position;
			UIdaoju.POS3 =1;

		}
		if (help == 3) {
			finger.transform.position=pos04.transform.position;
		}
		if (help == 4) {
			finger.transform.position=pos05.transform.position;
		}
		if (help == 5) {
			// Step 5 acts once: it restarts BaseController, parks finger at pos and moves help to
			// 6, so the restart is not repeated on the next frame.
			BaseController.restart();
			finger.transform.position=pos.transform.position;
			help = 6;
		}

		//窗口显示的位置

		if(save.life<1)
		{   save.windowOpen=true;
			// Life below 1 pauses the game and slides Failure to x=0. Otherwise Failure is kept at
			// x=5000. Both keep its y.
			UIPublic.zanting=true;
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		}
		else
		{   
			Failure.transform.position=new Vector3(5000,Failure.transform.position.y,0);	
		}
		// The isover flag makes over run only once per load, even though these conditions stay
		// true on later frames.
		if (BaseController.isOver && BaseGuaiWu.sumCount==0  && !isover && save.life>0) {
			over ();
			isover=true;
		}

				
		// quit is never cleared here. Once set, the pause panel is pinned at the origin every
		// frame until ONjixu resets it.
		if (Input.GetKey (KeyCode.Escape) && !save.windowOpen) {
			quit=true;
		}
		if (quit) {
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
		
		
		
	}

	/// <summary>
	/// Stars build up in order. Life above 0 gives 1 and life above 9 gives 2. A jzamt above 0 then
	/// gives 3 if life is above 9, or 2 otherwise. For example, life 12 with jzamt 1 gives 3, life
	/// 5 with jzamt 1 gives 2, and life 5 with jzamt 0 gives 1. Each branch plays its star
	/// animation and starts a delayed sound.
	/// </summary>
	void over(){
		save.windowOpen=true;
		
		//显示完成的窗口
		renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
		if (save.life >0) {
			star01.animation.Play ("star01");
			star =1;
			StartCoroutine(star01sound());
		}
		if (save.life >9) {
			star02.animation.Play ("star02");
			star =2;
			StartCoroutine(star02sound());
		}
		
		if (jzamt > 0) {
			if (save.life >9) {
				star03.animation.Play ("star03");
				star=3;
				StartCoroutine(star03sound());
			}
			else
			{
				star02.animation.Play ("star02");
				star=2;
				StartCoroutine(star02sound());
			}
		}
		
		// Only grades 2 and 3 pay out, and both write the new totals to PlayerPrefs at once. A
		// one-star finish pays nothing.
		if(star==2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi+=2;
			save.zs += save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if(star==3)
		{
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
            // In this level a three-star result adds 5 stamina.
            save.TiLi+=5;
			save.zs += save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		
		// The saved grade under "s1" only ever rises, and starAll runs after each rise.
		if(CustomStars.s1<star)
		{
			PlayerPrefs.SetInt("s1",star);
			CustomStars.starAll();
		}
		
	}
	
	//开始，店铺下面的确定按钮
	public void ONStart(){
		// With fewer than 5 TiLi the player goes back to scene 0 with background.CurrentPos reset.
		// Otherwise 5 is spent and saved, and windowOpen is cleared so pause input works.
		if (save.TiLi < 5) {
			Application.LoadLevel (0);
			background.CurrentPos = 0;
		}
		else{
			UIdaoju.daojuok=true;
			save.windowOpen=false;
			renwuban.transform.position=new Vector3(-2000,0,0);
			save.TiLi += -5;
		PlayerPrefs.SetInt ("TiLi", save.TiLi);
		UIdaoju.POS4 =2;
		help=0;
		}
	}
	
	public void ONShangJi(){
		save.windowOpen=false;
		sound.GetComponent <audio00>().click.Play ();
		Application.LoadLevel (0);
		background.CurrentPos=0;
	}
	public void ONRePlay(){
		save.windowOpen=false;
		sound.GetComponent <audio00>().click.Play ();
		Application.LoadLevel (1);
		
	}
	public void ONNextCustom(){
		
		sound.GetComponent <audio00>().click.Play ();
		Application.LoadLevel (2);
	}
	
	
	//游戏终止后继续游戏
	public void ONjixu(){
		// quit must be cleared here, or Update would reopen the panel on the next frame.
		quit = false;
		save.windowOpen =false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
		
	}
	public void ONquit(){
		quit = true;
		
	}
	
	/// <summary>
	/// focusStatus is not checked, so gaining focus and losing it both set quit while no window is
	/// open.
	/// </summary>
	void OnApplicationFocus(bool focusStatus){
		if (!save.windowOpen) {
			quit=true;
		}
	}
	
	/// <summary>
	/// The delays of 0.5, 1 and 1.5 seconds let each star's sound play in sequence after its
	/// animation starts.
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
