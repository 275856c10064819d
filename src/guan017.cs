/*
 * Runs a level judged by lives and by FWJSamt, a static counter shown as out of 2, with a finger
 * marker that guides the player. The static help stage moves the finger between pos, pos01 and
 * pos02. ONStart sets stage 1, and stage 3 sets up the UIdaoju slots, restarts the controller and
 * moves on to stage 4 so that setup runs once. Update shows the failure panel while lives are
 * below 1 and calls over once when the controller is over, sumCount is 0 and lives remain. over
 * turns lives and FWJSamt into stars, grants TiLi and zs for 2 or 3 stars and stores the best
 * under s17.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan017 : MonoBehaviour {
	
	public  GUISkin customSkin;
	private bool isover;
	private bool quit;
	public Transform dong1;
	private GameObject sound;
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
	public Text FWJS;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	public static float FWJSamt = 0;
	public GameObject finger;
	public static int help;
	public Transform pos;
	public Transform pos01;
	public Transform pos02;
	private GUIStyle style = new GUIStyle();
	
	void Start ()
	{
		// FWJSamt and help are static, so they are reset here; otherwise the values from an
		// earlier load would carry over.
		FWJSamt = 0;
		help = 0;
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 100;
		renwuban.transform.position = new Vector3 (0,0,0);
		isover = false;
	}
	
	void Update () 
	{	
		// help is public and static, so stages 2 and 3 are set outside this class. Stage 4 and
		// above leave the finger where it is.
		if (help == 0) {
						finger.transform.position = pos.transform.position;
				}
		if (help == 1) {
			finger.transform.position = pos01.transform.position;
		}
		if (help == 2) {
			finger.transform.position = pos02.transform.position;
		}
		// The controller restarts here rather than in ONStart, so play begins only when the
		// tutorial reaches stage 3.
		if (help == 3) {
			finger.transform.position = pos.transform.position;
			UIdaoju.POS1 = 1;
			UIdaoju.POS2 = 2;
			UIdaoju.POS3 = 6;
			UIdaoju.POS4 = 7;
			UIdaoju.POS7 = 1;
			BaseController.restart ();
			help = 4;
		}
		FWJS.text = FWJSamt+"/2";

		if (save.life < 1) 
		{
			save.windowOpen = true;
			UIPublic.zanting = true;
			Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
		}
		else
		{
			Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
		}

		if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover && save.life > 0) 
		{
			over ();
			isover = true;
		}
		if (Input.GetKey (KeyCode.Escape) && !save.windowOpen) 
		{
			quit = true;
		}
		if (quit == true) 
		{
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
	}
	void over () 
	{	
		save.windowOpen = true;
		renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
		
		// Lives alone give 1 star for 1 to 9 and 2 stars for 10 or more. With 12 lives and FWJSamt
		// at 1, the result stays at 2 stars.
		if (save.life > 0) 
		{
			star01.animation.Play ("star01");
			star = 1;
			StartCoroutine(star01sound());
		}
		
		if (save.life > 9) 
		{
			star02.animation.Play ("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		// If FWJSamt is above 1 but there are 9 or fewer lives, the result is still 2 stars. For
		// example, 5 lives with FWJSamt 2 gives 2 stars.
		if (FWJSamt > 1) 
						{
		if (save.life > 9) 
		{
			star03.animation.Play ("star03");
			star = 3;
			StartCoroutine(star03sound());
		}
		else
		{
			star02.animation.Play ("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
						}
		if(star == 2)
		{
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi += 2;
			save.zs += save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		}
		else if(star == 3)
		{
			tili5.animation.Play ("TiLi1");
			ZS3.animation.Play ("reward");
			save.TiLi += 5;
			save.zs += save.reward2; 
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		// s17 is only ever raised, and the star totals are then recomputed.
		if (CustomStars.s17 < star) 
		{
			PlayerPrefs.SetInt ("s17",star);
			CustomStars.starAll();			
		}
	}
	
	/// <summary>
	/// Starting costs 5 TiLi, and below that scene 0 is loaded. Otherwise the deduction is saved,
	/// only POS5 is set and help moves to stage 1, which leaves the controller restart to stage 3.
	/// </summary>
	public void ONStart () 
	{
				if (save.TiLi < 5) {
						
						Application.LoadLevel (0);
						background.CurrentPos = -201;
				} else {
			UIdaoju.daojuok = true;
						save.windowOpen = false;
						renwuban.transform.position = new Vector3 (-2000, 0, 0);
						save.TiLi += -5;
						PlayerPrefs.SetInt ("TiLi", save.TiLi);
			help = 1;
			UIdaoju.POS5 = 8;
				}
	}
	
	public void ONShangJi () 
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (0);
		background.CurrentPos = -201;
	}
	
	public void ONRePlay () 
	{
		save.windowOpen = false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (17);
	}
	public void ONNextCustom () 
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (18);
	}
	public void ONquit () 
	{
		quit = true;
	}
	/// <summary>
	/// focusStatus isn't read, so losing or regaining focus both pause the game while no window is
	/// open.
	/// </summary>
	void OnApplicationFocus(bool focusStatus) 
	{
		if (!save.windowOpen) 
		{
			quit = true;
		}
	}
	void OnGUI()
	{
		GUI.skin = customSkin;
		// GUI y runs down from the top, so the screen y is flipped. The spawn button is a
		// Screen.width / 10 square whose top-left corner sits on dong1.
		Vector3 pos = Camera.main.WorldToScreenPoint (dong1.transform.position);
		Vector3 dui1 = new Vector3 (pos.x, Screen.height - pos.y, 0);
		
		
		// The button shows only while isChuguai is false, the level runs, no window is open and
		// sumCount is below 50. A click sets isChuguai, which hides it again.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50) {
			
			if (GUI.Button (new Rect (dui1.x, dui1.y, Screen.width / 10, Screen.width / 10), LOut)) {
				BaseGuaiWu.isChuguai = true;
			}
			
			
		}
		
	}
	
	public void ONjixu () 
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3 (-3000,0,0);
	}
	
	/// <summary>
	/// The star sounds are staggered at 0.5, 1 and 1.5 seconds after over.
	/// </summary>
	IEnumerator star01sound()
	{
		yield return new WaitForSeconds (0.5f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star02sound()
	{
		yield return new WaitForSeconds (1f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star03sound()
	{
		yield return new WaitForSeconds (1.5f);
		sound.GetComponent<audio00>().start.Play();
	}
}
