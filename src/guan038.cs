/*
 * Runs a level graded on remaining lives alone. Start plays the music, sets the starting gold to
 * 150 and shows the task panel, and play begins when ONStart spends 5 stamina and restarts the
 * controller. Update shows the failure panel and pauses while lives are below 1, keeps the pause
 * panel open once Escape or a focus change sets quit, and calls over once when all waves are done,
 * no monsters remain and lives are left. OnGUI places four spawn buttons over world points while
 * spawning is idle.
 */
using UnityEngine;
using System.Collections;
public class guan038 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit = false;
	public Transform dong1;
	public Transform dong2;
	public Transform dong3;
	public Transform dong4;
	GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	int star =0;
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
	private GUIStyle style =new GUIStyle();
	// Use this for initialization
	void Start () {
		// GameObject.Find returns null if no object named sound exists, so the GetComponent call
		// on the next line would then throw. An object with an audio00 component must already be
		// in the scene.
		sound  = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		// With windowOpen true, Escape handling and the spawn buttons stay idle until ONStart
		// clears it.
		save.windowOpen =true;
		save.goldcoin = 150;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	// Update is called once per frame
	void Update () {
		
		// This check runs every frame: the failure panel stays shown and the game stays paused
		// while lives are below 1. Otherwise the panel is parked off screen at x 5000.
		if(save.life <1)
		{
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}
		else
		{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}
		// isover limits over to one call. The life check keeps a loss from also being graded as a
		// win.
		if(BaseController.isOver ==true&& BaseGuaiWu.sumCount==0 && isover ==false &&save.life >0)
		{over();isover=true;}
		
		if(Input.GetKey(KeyCode.Escape))
		{
			if(save.windowOpen ==false)
			{ 
				quit =true;
			}
		}
		// quit is a latch: while set, every frame re-shows the pause panel and keeps both pause
		// flags on, until ONjixu clears it.
		if(quit == true)
		{zanting.transform.position = new Vector3(0,0,0);UIPublic.zanting = true;save.windowOpen = true;}

	}
	
	//over
	void over()
	{
		save.windowOpen = true;
		renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
			// Stars come from lives alone, and each threshold overwrites the last: above 0 gives
			// one, above 4 two and above 9 three. For example, 7 lives ends at star 2 after the
			// first two animations and chimes.
			if(save.life >0)
		{ star01.animation.Play("star01");  star =1 ;
			StartCoroutine(star01sound());}
		
		if(save.life >4)
		{star02.animation.Play("star02");star =2 ;
			StartCoroutine(star02sound());}
		if(save.life >9)
		{star03.animation.Play("star03");star =3 ;
		StartCoroutine(star03sound());}
		// Two stars pay 2 stamina and reward1, three stars pay 5 stamina and reward2; both values
		// are written to PlayerPrefs at once.
		if(star ==2)
		{tili2.animation.Play("TiLi1"); 
			ZS2.animation.Play("reward");
			save.TiLi += 2;
			save.zs +=save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);}
		else if(star ==3)
		{tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi += 5;
			save.zs +=save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);}
		// The stored star count is overwritten only when this run beats it, and
		// CustomStars.starAll is called after that.
		if(CustomStars.s38 < star)
		{PlayerPrefs.SetInt("s38",star);CustomStars.starAll();}
		
	}

	public void ONStart()
	{
		// Entering needs 5 stamina; with less, the player is sent back to scene 0. Otherwise 5 is
		// spent and saved before BaseController.restart.
		if(save.TiLi<5)
		{
			Application.LoadLevel(0);
			background.CurrentPos = -402;
		}
		else
	{	
			UIdaoju.daojuok = true;
		save.windowOpen = false;
		renwuban.transform.position = new Vector3(-2000,0,0);
		save.TiLi += -5;
		PlayerPrefs.SetInt("TiLi",save.TiLi);
		BaseController.restart();
		UIdaoju.POS1 =1;
		UIdaoju.POS2 =2;
		UIdaoju.POS3 =6;
		UIdaoju.POS4 =8;
		UIdaoju.POS5 =9;
		UIdaoju.POS7 =1;}
	}
	public void ONShangJi()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(0);
		background.CurrentPos = -402;
	}
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play ();
		// Replay reloads scene index 38, and ONNextCustom loads 39.
		Application.LoadLevel(38);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(39);
	}
	public void ONquit()
	{
		quit =true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		// Each world point is projected to the screen and its y flipped, because GUI coordinates
		// start at the top left.
		Vector3 pos1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		Vector3 Pos1 = new Vector3(pos1.x, Screen.height - pos1.y, 0f);
		Vector3 pos2 = Camera.main.WorldToScreenPoint(dong2.transform.position);
		Vector3 Pos2 = new Vector3(pos2.x, Screen.height - pos2.y, 0f);
		Vector3 pos3 = Camera.main.WorldToScreenPoint(dong3.transform.position);
		Vector3 Pos3 = new Vector3(pos3.x, Screen.height - pos3.y, 0f);
		Vector3 pos4 = Camera.main.WorldToScreenPoint(dong4.transform.position);
		Vector3 Pos4 = new Vector3(pos4.x, Screen.height - pos4.y, 0f);
		 
		// dong1 and dong3 get LOut, while dong2 and dong4 get ROut. Any click turns spawning on,
		// which hides all four buttons on the next GUI pass. Their size is Screen.width/10 in
		// integer maths, for example 128 pixels on a 1280-wide screen.
		if((BaseGuaiWu.isChuguai==false)&&(BaseController.isOver ==false) &&save.windowOpen ==false&&BaseGuaiWu.sumCount<50)
		{if(GUI.Button (new Rect (Pos1.x, Pos1.y, Screen.width/10, Screen.width/10), LOut)){BaseGuaiWu.isChuguai =true;}
			if(GUI.Button (new Rect (Pos2.x, Pos2.y, Screen.width/10, Screen.width/10), ROut)){BaseGuaiWu.isChuguai =true;}
			if(GUI.Button (new Rect (Pos3.x, Pos3.y, Screen.width/10, Screen.width/10), LOut)){BaseGuaiWu.isChuguai =true;}
			if(GUI.Button (new Rect (Pos4.x, Pos4.y, Screen.width/10, Screen.width/10), ROut)){BaseGuaiWu.isChuguai =true;}}
	}
	public void ONjixu()
	{
		this.quit=false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}

	/// <summary>
	/// focusStatus is ignored, so both losing and regaining focus pause the game if no window is
	/// open.
	/// </summary>
	void OnApplicationFocus(bool focusStatus)
	{
		if(save.windowOpen == false)
		{quit = true;}
	}
	/// <summary>
	/// The delays of 0.5, 1 and 1.5 seconds space the three chimes one after another.
	/// </summary>
	IEnumerator star01sound() {
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().start.Play ();
		
	}
	IEnumerator star02sound() {
		yield return new WaitForSeconds(1f);
		sound.GetComponent<audio00>().start.Play ();
		
	}
	IEnumerator star03sound() {
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent<audio00>().start.Play ();
		
	}
}
