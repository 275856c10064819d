/*
 * Runs a level with one spawn button. Start resets xiaoheiamt, plays music, sets goldcoin to 50
 * and places renwuban at the origin, and ONStart pays 5 TiLi and begins through
 * BaseController.restart. Update shows xiaoheiamt against 10, places the Failure and pause panels,
 * and calls over once when the level has ended with no monsters left and life above zero. over
 * turns remaining life and xiaoheiamt into a star grade, pays TiLi and reward values for two or
 * three stars, and stores a better grade under "s12".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan012 : MonoBehaviour {
	public GUISkin customSkin;
	GUIStyle style = new GUIStyle();
	/// <summary>
	/// Keeps over to one call per scene load.
	/// </summary>
	bool isover = false;
	/// <summary>
	/// Raised by Escape, ONquit or any focus change during play. Update keeps the pause panel at
	/// the origin until ONjixu clears it.
	/// </summary>
	bool quit = false;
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
	public Text kill;
	/// <summary>
	/// Static counter shown against 10; Start zeroes it because statics outlive scene reloads.
	/// </summary>
	public static float xiaoheiamt = 0;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	void Start () {
		xiaoheiamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent <audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 50;
		renwuban.transform.position = new Vector3(0.0f, 0.0f, 0.0f);
		isover = false;
	}

	void Update () {
		kill.text = xiaoheiamt+"/10";
		if(save.life<1)
		{
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0, Failure.transform.position.y,0);
		}
		else
		{
			Failure.transform.position = new Vector3(5000, Failure.transform.position.y,0);
		}
		// over also needs life above zero, so a lost run never reaches the result screen, even
		// after the last monster is gone.
		if(BaseController.isOver == true && BaseGuaiWu.sumCount == 0 && isover == false && save.life>0 )
		{
			over();
			isover =true;	
		}
		if(Input.GetKey(KeyCode.Escape) && save.windowOpen == false)
		{
			quit = true;
		}
		if(quit == true)
		{
			zanting.transform.position = new Vector3(0, 0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
	}
	
	void over()
	{
		save.windowOpen = true;
		renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y,0);
		if(save.life>0)
		{
			star01.animation.Play("star01");
			star =1;
			StartCoroutine(star01sound());
		}
		// Life of 10 or more lifts the grade to 2 before xiaoheiamt is tested. Example: life 10
		// with 10 xiaoheiamt ends at 3, while life 10 with 7 stays at 2.
		if(save.life>9)
		{
			star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		if(xiaoheiamt>9)
		{
			if(save.life>9)
			{
				star03.animation.Play("star03");
				star = 3;
				StartCoroutine(star03sound());
			}
			else
			{
				// Finding all creatures with life below 10 still awards only 2 stars.
				star02.animation.Play("star02");
				star = 2;
				StartCoroutine(star02sound());
			}
		}
		// Only grades 2 and 3 pay out; grade 1 saves nothing.
		if(star ==2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi = save.TiLi+2;
			save.zs = save.zs+save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if(star ==3)
		{
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi = save.TiLi+5;
			save.zs = save.zs+save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		// Writes "s12" only when the grade beats CustomStars.s12, then calls starAll.
		if(CustomStars.s12<star)
		{
			PlayerPrefs.SetInt("s12",star);
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		// Fewer than 5 TiLi sends the player to scene 0. Otherwise 5 are spent and saved; for
		// example, 5 becomes 0.
		if(save.TiLi<5)
		{
			Application.LoadLevel(0);
			background.CurrentPos = -201;
		}
		else
		{
			UIdaoju.daojuok = true;
			save.windowOpen = false;
			renwuban.transform.position = new Vector3(-2000.0f, 0.0f, 0.0f);
			save.TiLi = save.TiLi+(-5);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			BaseController.restart();
			UIdaoju.POS1 = 1;
			UIdaoju.POS2 = 1;
			UIdaoju.POS3 = 2;
			UIdaoju.POS4 = 4;
			UIdaoju.POS5 = 7;
			UIdaoju.POS7 = 1;
		}
	}
	public void ONShangJi()
	{
		save.windowOpen = false;
		sound.GetComponent <audio00>().click.Play();
		Application.LoadLevel(0);
		background.CurrentPos = -201;
	}
	public void ONRePlay()
	{
		save.windowOpen = false;
		sound.GetComponent <audio00>().click.Play();
		 // Replay reloads build index 12, and ONNextCustom goes to 13.
		 Application.LoadLevel(12);
	}
	public void ONNextCustom()
	{
		sound.GetComponent <audio00>().click.Play();
		Application.LoadLevel(13);
	}
	public void ONquit()
	{
		quit = true;
	}
	/// <summary>
	/// focusStatus is not checked, so regaining focus pauses the game too.
	/// </summary>
	void OnApplicationFocus(bool focusStatus) {
		if(save.windowOpen == false)
		{
			quit =true;
		}
	}
	void OnGUI()
	{
		GUI.skin = customSkin;
		Vector3 dongxy2 = Camera.main.WorldToScreenPoint(dong2.transform.position);
		// GUI y runs from the top of the screen, so the screen y from WorldToScreenPoint is
		// subtracted from Screen.height.
		Vector3 dongP2 = new Vector3(dongxy2.x, Screen.height - dongxy2.y, 0);
		// A single button over dong2, Screen.width/10 square. Clicking it sets isChuguai, which
		// hides the button on the next GUI pass.
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false && BaseGuaiWu.sumCount<50)
		{
			if(GUI.Button(new Rect(dongP2.x, dongP2.y, Screen.width/10f,Screen.width/10f),ROut))
			{
				BaseGuaiWu.isChuguai = true;
			}
		}
	}
	public void ONjixu()
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000, 0,0);
	}
	IEnumerator star01sound()
	{
		// Delays of 0.5, 1.0 and 1.5 s line the sound up with each star animation.
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent <audio00>().start.Play();
	}
	IEnumerator star02sound()
	{
		yield return new WaitForSeconds(1.0f);
		sound.GetComponent <audio00>().start.Play();
	}
	IEnumerator star03sound()
	{
		yield return new WaitForSeconds(1.5f);
		sound.GetComponent <audio00>().start.Play();
	}
}
