/*
 * Runs a level judged by lives and by yincangamt, a static count shown as out of 10. Update shows
 * the failure panel while lives are below 1 and calls over once when the controller is over,
 * BaseGuaiWu.sumCount is 0 and lives remain. over turns lives and that count into 1 to 3 stars,
 * grants TiLi and zs for 2 or 3 stars and stores the best under s18. OnGUI offers one spawn button
 * at dong1. Panels are shown at x 0 and hidden off screen, with save.windowOpen marking when one
 * is open.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan018 : MonoBehaviour {
	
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
	public Text ycamt;
	public static float yincangamt = 0;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private GUIStyle style = new GUIStyle();
	
	void Start ()
	{
		// yincangamt is static, so it is cleared here to keep an earlier load's count from
		// carrying over.
		yincangamt = 0;
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 180;
		renwuban.transform.position = new Vector3 (0,0,0);
		isover = false;
	}
	
	void Update () 
	{	
		ycamt.text = yincangamt+"/10";
		// Evaluated every frame, so the failure panel leaves the screen again once life is 1 or
		// more.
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
		
		// 1 star needs a life left, 2 stars need 10 lives or a count of 10, and 3 stars need both.
		// A count of 10 with 15 lives gives 3, a count of 10 with 6 lives gives 2, and a count of
		// 3 with 15 lives gives 2.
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
		if (yincangamt > 9) 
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
			ZS2.animation.Play ("reward");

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
		// s18 is only ever raised, and the star totals are then recomputed.
		if (CustomStars.s18 < star) 
		{
			PlayerPrefs.SetInt ("s18",star);
			CustomStars.starAll();			
		}
	}
	
	/// <summary>
	/// Starting costs 5 TiLi, and with fewer scene 0 is loaded. Otherwise the deduction is saved,
	/// the controller restarts and the item slots are set, with POS1 and POS2 both at 1.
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
						BaseController.restart ();
						UIdaoju.POS1 = 1;
						UIdaoju.POS2 = 1;
						UIdaoju.POS3 = 5;
						UIdaoju.POS4 = 6;UIdaoju.POS5 = 8;
			UIdaoju.POS7 = 1;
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
		Application.LoadLevel (18);
	}
	public void ONNextCustom () 
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (19);
	}
	public void ONquit () 
	{
		quit = true;
	}
	/// <summary>
	/// focusStatus isn't read, so any focus change pauses the game while no window is open.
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
		// Screen y counts from the bottom and GUI y from the top, hence Screen.height - y. The
		// button is a Screen.width / 10 square anchored by its top-left corner.
		Vector3 pos = Camera.main.WorldToScreenPoint (dong1.transform.position);
		Vector3 dui1 = new Vector3 (pos.x, Screen.height - pos.y, 0);
		
		
		// The button is visible only while isChuguai is false, the level isn't over, no window is
		// open and sumCount is below 50.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50) {
			
			if (GUI.Button (new Rect (dui1.x, dui1.y, Screen.width / 10, Screen.width / 10), LOut)) {
				BaseGuaiWu.isChuguai = true;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// quit is cleared first; otherwise Update would reopen the pause panel on the next frame.
	/// </summary>
	public void ONjixu () 
	{
		quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3 (-3000,0,0);
	}
	
	/// <summary>
	/// The delays of 0.5, 1 and 1.5 seconds keep each star's sound in the order the stars appear.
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
