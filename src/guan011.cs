/*
 * Runs one level's HUD and result flow. Start zeroes the level's static counters, plays background
 * music and places renwuban at the origin, and ONStart pays 5 TiLi, moves that panel to x=-2000
 * and calls BaseController.restart. Update then polls shared static state every frame: it places
 * the Failure and pause panels, drives a two-step helper sequence, and calls over once when
 * BaseController.isOver is set, no monsters remain and life is above zero. over turns life and
 * killamt into a star grade and rewards, and OnGUI draws two spawn buttons over dong1 and dong3.
 * Panels are shown and hidden by moving their positions rather than by enabling them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan011 : MonoBehaviour {
	public GUISkin customSkin;
	GUIStyle style = new GUIStyle();
	/// <summary>
	/// Keeps the result screen and its rewards to one run per scene load; Start resets it.
	/// </summary>
	bool isover = false;
	/// <summary>
	/// Set by Escape, ONquit or a focus change. While it is true, Update re-places the pause panel
	/// every frame, and only ONjixu clears it.
	/// </summary>
	bool quit = false;
	public Transform dong1;
	public Transform dong3;
	GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	/// <summary>
	/// over only runs with life above 0, so its first branch always sets at least 1.
	/// </summary>
	int star;
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject xiaohei1;
	public GameObject finger;
	public Transform helpPOS;
	public Transform helpPOS1;
	public Transform helpPOS2;
	public Texture ROut;
	public Texture LOut;
	/// <summary>
	/// Helper step. It goes from 0 to 1 when xiaohei1 spawns, and from 2 to 3 when
	/// xiaoheiController spawns. It is static and outlives scene reloads, so Start must zero it or
	/// the helper would be skipped.
	/// </summary>
	public static int help = 0;
	/// <summary>
	/// Static kill count shown against 120; Start zeroes it for the same reason.
	/// </summary>
	public static float killamt = 0;
	public Text kill;
	public GameObject xiaoheiController;
	public Transform xiaoheipos;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	void Start () {
		help = 0;
		killamt = 0;
		sound = GameObject.Find("sound");
		sound.GetComponent <audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 6;
		renwuban.transform.position = new Vector3(0.0f, 0.0f, 0.0f);
		isover = false;
	}

	void Update () {
		// The finger sits at helpPOS1 only in step 1; steps 0, 2 and 3 all put it at helpPOS2.
		if(help == 1)
		{
			finger.transform.position = helpPOS1.transform.position;
		}else{
			finger.transform.position = helpPOS2.transform.position;
		}
		if(help == 2)
		{
			Instantiate(xiaoheiController,xiaoheipos.transform.position,xiaoheipos.transform.rotation);
			// Moving to 3 closes this branch, so only one xiaoheiController is ever spawned.
			help =3;
		}
		kill.text = killamt+"/120";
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
		// The first wave past index 0 with cwts.help above 0 spawns xiaohei1 once, because help
		// leaves 0.
		if(BaseController.boCiIndex>0 && help == 0 && cwts.help >0)
		{
			Instantiate(xiaohei1,helpPOS.transform.position,helpPOS.transform.rotation);
			help =1;
		}
		// Escape only counts while no window is open, so it cannot pause over the start, result or
		// failure panels.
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
		if(save.life>9)
		{
			star02.animation.Play("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		// killamt is a float, so above 119 means reaching 120. Example: life 12 and 120 kills
		// plays all three stars, with sounds at 0.5, 1.0 and 1.5 s, and gives 3. Life 5 and 120
		// kills gives 2 through the else branch. Life 5 and 80 kills stays at 1.
		if(killamt>119)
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
		// One star pays nothing. Two stars add 2 TiLi and reward1, and three add 5 TiLi and
		// reward2; each new total is written to PlayerPrefs at once.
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
		// "s11" is written only when the grade beats CustomStars.s11, so a replay never lowers it;
		// starAll follows the write.
		if(CustomStars.s11<star)
		{
			PlayerPrefs.SetInt("s11",star);
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		// With fewer than 5 TiLi the run cannot start and the player goes to scene 0. Example: 7
		// TiLi starts the run and stores 2.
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
			// Per-run values for UIdaoju's static slots; the other levels set different ones.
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
		 // Replay loads build index 11, and ONNextCustom loads 12.
		 Application.LoadLevel(11);
	}
	public void ONNextCustom()
	{
		sound.GetComponent <audio00>().click.Play();
		Application.LoadLevel(12);
	}
	public void ONquit()
	{
		quit = true;
	}
	/// <summary>
	/// focusStatus is ignored, so both gaining and losing focus during play pause the game.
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
		// WorldToScreenPoint counts y from the bottom while GUI rects count from the top, so y is
		// flipped. Example: on a 1280x720 screen a point at y=200 becomes 520, and the button is
		// 128 pixels square with its top-left corner there.
		Vector3 dongP1 = new Vector3(dongxy1.x, Screen.height - dongxy1.y, 0);
		Vector3 dongxy2 = Camera.main.WorldToScreenPoint(dong3.transform.position);
		Vector3 dongP2 = new Vector3(dongxy2.x, Screen.height - dongxy2.y, 0);
		// Buttons appear only during play with no window open, no spawn pending and fewer than 50
		// monsters. A click sets isChuguai, which hides both buttons on the next pass.
		if(BaseGuaiWu.isChuguai == false && BaseController.isOver == false && save.windowOpen == false && BaseGuaiWu.sumCount<50)
		{
			if(GUI.Button(new Rect(dongP1.x, dongP1.y, Screen.width/10f,Screen.width/10f),ROut))
			{
				BaseGuaiWu.isChuguai = true;
			}
			if(GUI.Button(new Rect(dongP2.x, dongP2.y, Screen.width/10f,Screen.width/10f),LOut))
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
	/// <summary>
	/// The three delays stagger the sound in step with the star01, star02 and star03 animations.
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
