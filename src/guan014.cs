/*
 * Runs a level with one spawn button, tracked by yincangamt out of 7. Start zeroes the counter,
 * plays music, sets goldcoin to 60 and places renwuban at the origin. ONStart spends 5 TiLi, moves
 * that panel to x=-2000 and calls BaseController.restart. Each Update redraws the counter, places
 * the Failure and pause panels from life and quit, and calls over once when BaseController.isOver
 * is set, no monsters remain and life is above zero. over grades by life and yincangamt, pays TiLi
 * and reward values for two or three stars, and raises the "s14" record.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan014 : MonoBehaviour {
	public GUISkin customSkin;
	GUIStyle style = new GUIStyle();
	/// <summary>
	/// Stops over from running again on later frames once the end condition holds.
	/// </summary>
	bool isover = false;
	bool quit = false;
	public Transform dong1;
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
	public Text YCamt;
	/// <summary>
	/// Static, so Start must zero it; the HUD shows it against 7.
	/// </summary>
	public static float yincangamt = 0;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	void Start () {
		yincangamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent <audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 60;
		renwuban.transform.position = new Vector3(0.0f, 0.0f, 0.0f);
		isover = false;
	}

	void Update () {
		YCamt.text = yincangamt+"/7";
		// While life is below 1, this re-places the Failure panel and pause flags every frame; any
		// life above 0 keeps the panel at x=5000.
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
		if(BaseController.isOver == true && BaseGuaiWu.sumCount == 0 && isover == false && save.life>0 )
		{
			over();
			isover =true;	
		}
		// GetKey is true on every frame the key is held, but setting quit again changes nothing.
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
		// Life of 10 or more already gives 2 stars. Example: life 15 with 7 yincangamt ends at 3,
		// life 15 with 5 stays at 2, and life 3 with 5 stays at 1.
		if(save.life>9)
		{
			star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		// All 7 hidden with life 10 or more gives 3 stars; with less life it gives 2.
		if(yincangamt> 6)
		{
			if(save.life>9)
			{
				star03.animation.Play("star03");
				star = 3;
				StartCoroutine(star03sound());
			}
			else
			{
				star02.animation.Play("star02");
				star = 2;
				StartCoroutine(star02sound());
			}
		}
		// Grade 1 gives no TiLi or reward; grades 2 and 3 save the new totals to PlayerPrefs at
		// once.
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
		// Only a better grade overwrites "s14", and starAll follows the write.
		if(CustomStars.s14<star)
		{
			PlayerPrefs.SetInt("s14",star);
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		// Starting needs 5 TiLi; with fewer the player is sent to scene 0. Example: 6 TiLi starts
		// the run and leaves 1.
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
			UIdaoju.POS3 = 4;
			UIdaoju.POS4 = 6;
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
		 // Replay loads build index 14, and ONNextCustom loads 15.
		 Application.LoadLevel(14);
	}
	public void ONNextCustom()
	{
		sound.GetComponent <audio00>().click.Play();
		Application.LoadLevel(15);
	}
	public void ONquit()
	{
		quit = true;
	}
	/// <summary>
	/// Pauses on any focus change while play is running, whatever focusStatus is.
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
		Vector3 dongxy1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// Flips y because WorldToScreenPoint counts from the bottom and GUI rects from the top.
		// Example: y=100 on a 720-high screen gives 620.
		Vector3 dongP1 = new Vector3(dongxy1.x, Screen.height - dongxy1.y, 0);
		// A single LOut button over dong1, shown under the same play-state checks and 50-monster
		// cap as the single button in guan012.
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false && BaseGuaiWu.sumCount<50 )
		{
			if(GUI.Button(new Rect(dongP1.x, dongP1.y, Screen.width/10f,Screen.width/10f),LOut))
			{
				BaseGuaiWu.isChuguai = true;
			}
		}
	}
	/// <summary>
	/// Clears quit before moving the pause panel to x=-3000; if quit were left set, Update would
	/// bring the panel back on the next frame.
	/// </summary>
	public void ONjixu()
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000, 0,0);
	}
	/// <summary>
	/// Each delay is 0.5 s longer than the last, so each sound follows its star animation.
	/// </summary>
	IEnumerator star01sound()
	{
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
