/*
 * Runs a level won by surviving all waves. Start resets the help and kill counters, plays the
 * music, sets the starting gold and shows the task panel until ONStart spends stamina. Update runs
 * a one-time help sequence tied to wave 5, shows the failure panel and pauses whenever lives drop
 * below 1, and calls over once when the waves end with no monsters left and lives remaining. over
 * grades stars from the remaining lives and the kill count, then saves rewards. OnGUI draws spawn
 * buttons over two world points while spawning is idle.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan036 : MonoBehaviour {
	public GUISkin customSkin;
	bool isover;
	bool quit = false;
	public Transform dong1;
	public Transform dong3;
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
	public Transform helpPOS;
	public GameObject qpsCard;
	public GameObject qpsCardFX;
	public GameObject helpban;
	public Texture ROut;
	public Texture LOut;
	/// <summary>
	/// help steps from 0 to 1 (card spawned at wave 5), then 2, then 3 (help panel shown). It is
	/// static, so Start resets it on every load.
	/// </summary>
	public static int help =0;
	/// <summary>
	/// Kill counter shown against 60. It is static, so Start resets it.
	/// </summary>
	public static float killamt =0;
	public Text kill;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private GUIStyle style =new GUIStyle();
	// Use this for initialization
	void Start () {
		help =0;
		killamt = 0;
		sound  = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play ();
		// With windowOpen true, Escape handling and the spawn buttons stay idle until ONStart
		// clears it.
		save.windowOpen =true;
		save.goldcoin = 120;
		renwuban.transform.position = new Vector3(0,0,0);
		isover = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	// help guards this step, so the card and its effect are instantiated only once, at helpPOS,
	// when wave index 5 is reached.
	if(BaseController.boCiIndex ==5 && help ==0){
			Instantiate(qpsCard,helpPOS.transform.position,helpPOS.transform.rotation);
			Instantiate(qpsCardFX,helpPOS.transform.position,helpPOS.transform.rotation);
			   help =1;
		}
		// When help reaches 2, the help panel slides on screen and the game pauses. Moving help to
		// 3 stops this from repeating every frame; ONhelpClose hides the panel and unpauses.
		if ( help ==2){helpban.transform.position =new Vector3(0,helpban.transform.position.y,0);save.windowOpen =true;UIPublic.zanting  =true;help =3;}
		
		kill.text = killamt+"/60";		
		// This runs every frame, so the failure panel stays shown and the game stays paused for as
		// long as lives are below 1. Otherwise the panel is parked off screen at x 5000.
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
		// The life check keeps a win from being graded on the same frame that a loss is shown.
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
		// Any lives left give one star, and more than 9 give two. For example, 12 lives and 45
		// kills ends at two stars, while 12 lives and 60 kills ends at three.
		if(save.life >0)
		{ star01.animation.Play("star01");  star =1 ;
			StartCoroutine(star01sound());}
		
		if(save.life >9)
		{star02.animation.Play("star02");star =2 ;
			StartCoroutine(star02sound());}
		// 60 or more kills adds the third star only when lives are above 9. Otherwise the second
		// star plays and star stays at 2.
		if(killamt >59)
	    {
			if(save.life >9)
			{star03.animation.Play("star03");star =3 ;
			StartCoroutine(star03sound());}
				else{
			star02.animation.Play("star02");star =2 ;
				StartCoroutine(star02sound());}
		}
		// Two stars pay 2 stamina and reward1, three stars pay 5 stamina and reward2, each saved
		// to PlayerPrefs at once; one star pays nothing.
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
		if(CustomStars.s36 < star)
		{PlayerPrefs.SetInt("s36",star);CustomStars.starAll();}
		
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
	{	UIdaoju.daojuok = true;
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
		Application.LoadLevel(36);
	}
	public void ONNextCustom()
	{
		sound.GetComponent<audio00>().click.Play ();
		Application.LoadLevel(37);
	}
	public void ONquit()
	{
		quit =true;
	}
	void OnGUI () {
		GUI.skin = customSkin;
		// GUI coordinates start at the top left while screen points start at the bottom left, so y
		// is flipped before each button is placed.
		Vector3 pos1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		Vector3 Pos1 = new Vector3(pos1.x, Screen.height - pos1.y, 0f);
		Vector3 pos3 = Camera.main.WorldToScreenPoint(dong3.transform.position);
		Vector3 Pos3 = new Vector3(pos3.x, Screen.height - pos3.y, 0f);
		
		// The buttons show only while nothing is spawning, the waves are not over, no window is
		// open and fewer than 50 monsters are alive. A click on either one turns spawning on,
		// which hides both on the next GUI pass. Their size is Screen.width/10 in integer maths,
		// for example 128 pixels on a 1280-wide screen.
		if( (BaseGuaiWu.isChuguai==false)&&(BaseController.isOver ==false) &&save.windowOpen ==false&&BaseGuaiWu.sumCount<50){	
			if(GUI.Button (new Rect (Pos1.x, Pos1.y, Screen.width/10, Screen.width/10), LOut)){BaseGuaiWu.isChuguai =true;}
			if(GUI.Button (new Rect (Pos3.x, Pos3.y, Screen.width/10, Screen.width/10), LOut)){BaseGuaiWu.isChuguai =true;}}
	}
	public void ONhelpClose()
	{
		helpban.transform.position = new Vector3(5000,helpban.transform.position.y,0);
save.windowOpen = false;
UIPublic.zanting  =false;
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
	/// The delays of 0.5, 1 and 1.5 seconds make the three chimes sound one after another.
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
