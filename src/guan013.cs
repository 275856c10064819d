/*
 * Runs a level tracked by two counters, xiaoheiamt out of 6 and yincangamt out of 4, with three
 * spawn buttons. Start zeroes both counters, plays music, sets goldcoin to 60 and places renwuban
 * at the origin. ONStart pays 5 TiLi, moves that panel to x=-2000 and calls
 * BaseController.restart. Update redraws both counters, places the Failure and pause panels, and
 * calls over once when the level has ended, no monsters remain and life is above zero. Beyond
 * that, life plays no part in the grade; over grades by the two counters, pays TiLi and reward
 * values, and stores a better grade under "s13".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan013 : MonoBehaviour {
	public GUISkin customSkin;
	GUIStyle style = new GUIStyle();
	bool isover = false;
	bool quit = false;
	public Transform dong1;
	public Transform dong2;
	public Transform dong3;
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
	public Text XHamt;
	public Text YCamt;
	/// <summary>
	/// Both counters are static and outlive reloads, so Start zeroes them; the HUD shows them
	/// against 6 and 4.
	/// </summary>
	public static float xiaoheiamt = 0;
	public static float yincangamt = 0;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	void Start () {
		xiaoheiamt = 0;
		yincangamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent <audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 60;
		renwuban.transform.position = new Vector3(0.0f, 0.0f, 0.0f);
		isover = false;
	}

	void Update () {
		XHamt.text = xiaoheiamt+"/6";
		YCamt.text = yincangamt+"/4";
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
		// isover keeps the result sequence to one run per scene load.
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
		// Here 6 or more xiaoheiamt gives 2 stars, whatever the remaining life.
		if(xiaoheiamt>5)
		{
				star02.animation.Play("star02");
				star = 2;
				StartCoroutine(star02sound());
		}
		// All 4 yincangamt gives 3 stars if xiaoheiamt also reached 6, otherwise 2. Examples: 6
		// and 4 gives 3; 6 and 3 gives 2 from the first test; 5 and 4 gives 2 from the else
		// branch; 5 and 3 stays at 1.
		if(yincangamt> 3)
		{
			if(xiaoheiamt>5)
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
		// Two stars add 2 TiLi and add reward1 to save.zs, and three stars add 5 TiLi and reward2.
		// Both totals are saved to PlayerPrefs at once.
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
		// The "s13" key can only rise, since it is written only when the grade beats
		// CustomStars.s13.
		if(CustomStars.s13<star)
		{
			PlayerPrefs.SetInt("s13",star);
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		// Fewer than 5 TiLi returns the player to scene 0 instead of starting; 8 TiLi would start
		// the run and leave 3.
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
			// This level's slot values differ from those set in guan011, guan012 and guan014.
			UIdaoju.POS1 = 1;
			UIdaoju.POS2 = 2;
			UIdaoju.POS3 = 4;
			UIdaoju.POS4 = 5;
			UIdaoju.POS5 = 6;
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
		 // Replay reloads index 13, and ONNextCustom loads 14.
		 Application.LoadLevel(13);
	}
	public void ONNextCustom()
	{
		sound.GetComponent <audio00>().click.Play();
		Application.LoadLevel(14);
	}
	public void ONquit()
	{
		quit = true;
	}
	/// <summary>
	/// Any focus change during play, gain or loss, raises quit.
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
		Vector3 dongP1 = new Vector3(dongxy1.x, Screen.height - dongxy1.y, 0);
		Vector3 dongxy2 = Camera.main.WorldToScreenPoint(dong2.transform.position);
		Vector3 dongP2 = new Vector3(dongxy2.x, Screen.height - dongxy2.y, 0);
		Vector3 dongxy3 = Camera.main.WorldToScreenPoint(dong3.transform.position);
		Vector3 dongP3 = new Vector3(dongxy3.x, Screen.height - dongxy3.y, 0);
		// The monster cap here is 20 rather than 50. A click on any of the three buttons sets
		// isChuguai and hides all of them.
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false && BaseGuaiWu.sumCount<20)
		{
			// dong1 and dong3 use LOut and dong2 uses ROut. Each button is Screen.width/10 square,
			// with its top-left corner at the y-flipped screen point.
			if(GUI.Button(new Rect(dongP1.x, dongP1.y, Screen.width/10f,Screen.width/10f),LOut))
			{
				BaseGuaiWu.isChuguai = true;
			}
			if(GUI.Button(new Rect(dongP2.x, dongP2.y, Screen.width/10f,Screen.width/10f),ROut))
			{
				BaseGuaiWu.isChuguai = true;
			}
			if(GUI.Button(new Rect(dongP3.x, dongP3.y, Screen.width/10f,Screen.width/10f),LOut))
			{
				BaseGuaiWu.isChuguai = true;
			}
		}
	}
	/// <summary>
	/// Clears quit first; if it were left set, Update would reopen the pause panel on the next
	/// frame.
	/// </summary>
	public void ONjixu()
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000, 0,0);
	}
	/// <summary>
	/// The 0.5, 1.0 and 1.5 s delays match the order of the star animations.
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
