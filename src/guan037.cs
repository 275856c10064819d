/*
 * Runs a level graded on lives and on a DSamt counter shown against 6. Start resets the counters,
 * plays music, sets the starting gold to 150 and shows the task panel until ONStart spends
 * stamina. Update shows the failure panel and pauses while lives are below 1, and calls over once
 * when the waves end with no monsters left and lives remaining. It also counts clicks inside a
 * small world-space box above this object; past 20, OnGUI draws a fixed text label for about 3
 * seconds. OnGUI also draws one spawn button while spawning is idle.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan037 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit = false;
	public Transform dong1;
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
	/// <summary>
	/// Counts clicks inside the box tested in Update; cle resets it 3 seconds after the label
	/// appears.
	/// </summary>
	float TouchCount;
	public Texture ROut;
	public Texture LOut;
	/// <summary>
	/// Static, so it outlives scene reloads, which is why Start resets it; the third star needs it
	/// above 5.
	/// </summary>
	public static float DSamt =0;
	public Text dsamt;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private GUIStyle style =new GUIStyle();
	// Use this for initialization
	void Start () {
		TouchCount = 0;
		DSamt = 0;
		sound  = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		// With windowOpen true, Escape handling and the spawn button stay idle until ONStart
		// clears it.
		save.windowOpen =true;
		save.goldcoin = 150;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	}
	// Update is called once per frame
	void Update () {
	
		dsamt.text = DSamt+"/6";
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
		if(BaseController.isOver ==true&& BaseGuaiWu.sumCount==0 && isover ==false &&save.life >0)
		{over();isover=true;}

		if(Input.GetKey(KeyCode.Escape))
		{
			if(save.windowOpen ==false)
			{ 
				quit =true;
			}
		}
		
		// The mouse position is turned into world space and counted only inside x ±8 and y +80 to
		// +100 of this object. Because the ifs are nested, both ranges must hold.
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 touch = UnityEngine.Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(transform.position.x-8<touch.x&&touch.x<transform.position.x+8)
				if(transform.position.y+80<touch.y&&touch.y<transform.position.y+100)
			{TouchCount ++;}
		}
		 // quit is a latch: every frame re-shows the pause panel and keeps both pause flags on
		 // until ONjixu clears it.
		 if(quit == true)
		{zanting.transform.position = new Vector3(0,0,0);UIPublic.zanting = true;save.windowOpen = true;}
	}

	//over
	void over()
	{
		save.windowOpen = true;
		renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
			// One star with any lives left and two with more than 9 lives. A DSamt of 6 or more
			// raises that to three only with more than 9 lives; otherwise star is set to 2 again.
			// For example, 8 lives and DSamt 6 ends at two stars, and 10 lives and DSamt 6 ends at
			// three.
			if(save.life >0)
		{ star01.animation.Play("star01");  star =1 ;
			StartCoroutine(star01sound());}
		
		if(save.life >9)
		{star02.animation.Play("star02");star =2 ;
			StartCoroutine(star02sound());}
		if(DSamt > 5)
	    {
			if(save.life >9)
			{star03.animation.Play("star03");star =3 ;
			StartCoroutine(star03sound());}
				else{
			star02.animation.Play("star02");star =2 ;
				StartCoroutine(star02sound());}
		}
		// Two stars pay 2 stamina and reward1, three stars pay 5 stamina and reward2, both saved
		// to PlayerPrefs at once.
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
		// The stored star count changes only when this run beats it, followed by a call to
		// CustomStars.starAll.
		if(CustomStars.s37 < star)
		{PlayerPrefs.SetInt("s37",star);CustomStars.starAll();}
		
	}

	public void ONStart()
	{
		// Entering needs 5 stamina; with less, the player is sent back to scene 0. Otherwise 5 is
		// spent and saved before the restart.
		if(save.TiLi<5)
		{
			Application.LoadLevel(0);
			background.CurrentPos = -402;
		}
		else
	{	UIdaoju.daojuok = true;
		save.windowOpen = false;
		renwuban.transform.position = new Vector3(-2000,0,0);
		save.TiLi += -5;
		PlayerPrefs.SetInt("TiLi",save.TiLi);
		BaseController.restart();
		UIdaoju.POS1 =1;
		UIdaoju.POS2 =2;
		UIdaoju.POS3 =4;
		UIdaoju.POS4 =6;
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
		Application.LoadLevel(37);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(38);
	}
	public void ONquit()
	{
		quit =true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		// The y value is flipped because GUI coordinates start at the top left, while screen
		// points start at the bottom left.
		Vector3 pos1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		Vector3 Pos1 = new Vector3(pos1.x, Screen.height - pos1.y, 0f);
		 
	
		// The button shows only while nothing is spawning, the waves are not over, no window is
		// open and fewer than 50 monsters are alive. A click turns spawning on, which hides the
		// button again.
		if((BaseGuaiWu.isChuguai==false)&&(BaseController.isOver ==false) &&save.windowOpen ==false&&BaseGuaiWu.sumCount<50)
		{if(GUI.Button (new Rect (Pos1.x, Pos1.y, Screen.width/10, Screen.width/10), LOut)){BaseGuaiWu.isChuguai =true;}}
		// TouchCount above 20 means 21 counted clicks. OnGUI runs more than once per frame, so
		// several cle coroutines may start; each sets the count back to 0 after 3 seconds, which
		// is when the label disappears.
		if(TouchCount >20)
		{GUI.Label(new Rect(Screen.width/4, Screen.height/10, 2000, 5000), "此游戏为王林个人独立作品，侵权必究。", style);
			StartCoroutine(cle());
		}
	}
	IEnumerator cle() {
		yield return new WaitForSeconds(3);
		TouchCount = 0;
		
	}

	public void ONjixu()
	{
		this.quit=false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);
	}

	/// <summary>
	/// focusStatus is ignored, so any focus change pauses the game while no window is open.
	/// </summary>
	void OnApplicationFocus(bool focusStatus)
	{
	if(save.windowOpen == false)
	{quit = true;}
		
	
	}
	/// <summary>
	/// The delays of 0.5, 1 and 1.5 seconds make the chimes sound one after another.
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
