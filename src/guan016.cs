/*
 * Runs one level judged by remaining lives rather than a timer. Update shows the failure panel and
 * pauses whenever save.life drops below 1, and it calls over once when the controller is over,
 * BaseGuaiWu.sumCount is 0 and lives remain. over maps lives to 1 to 3 stars, grants TiLi and zs
 * for 2 or 3 stars and stores the best count under s16. OnGUI draws four buttons at the screen
 * positions of dong1 to dong4, each of which sets BaseGuaiWu.isChuguai. Panels are shown at x 0
 * and hidden off screen, and save.windowOpen marks when one is open.
 */
using UnityEngine;
using System.Collections;

public class guan016 : MonoBehaviour {
	
	public  GUISkin customSkin;
	private bool isover;
	private bool quit;
	public Transform dong1;
	public Transform dong2;
	public Transform dong3;
	public Transform dong4;  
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

	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	private GUIStyle style = new GUIStyle();
	
	void Start ()
	{
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 60;
		renwuban.transform.position = new Vector3 (0,0,0);
		isover = false;
	}
	
	void Update () 
	{
		// Checked every frame, so the failure panel moves back off screen as soon as life is 1 or
		// more again.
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
				// save.life > 0 keeps a win from counting on a frame when the failure panel is up.
				// isover limits over to one call.
				if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover && save.life > 0) 
		{
			over ();
			isover = true;
		}
		if (Input.GetKey (KeyCode.Escape) && !save.windowOpen) 
		{
			quit = true;
		}
		// quit stays set until ONjixu clears it, so the pause panel and flags are reapplied every
		// frame until then.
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

		// 1 to 4 lives gives 1 star, 5 to 9 gives 2, and 10 or more gives 3. With 7 lives star
		// ends at 2, so TiLi rises by 2 and zs by save.reward1.
		if (save.life > 0) 
		{
			star01.animation.Play ("star01");
			star = 1;
			StartCoroutine(star01sound());
		}
		
		if (save.life > 4) 
		{
			star02.animation.Play ("star02");
			star = 2;
			StartCoroutine(star02sound());
		}
		
		if (save.life > 9) 
		{
			star03.animation.Play ("star03");
			star = 3;
			StartCoroutine(star03sound());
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
			ZS3.animation.Play("reward");

			save.TiLi += 5;
			save.zs += save.reward2; 
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		// Only a result better than the stored s16 is written, and the star totals are then
		// recomputed.
		if (CustomStars.s16 < star) 
		{
			PlayerPrefs.SetInt ("s16",star);
			CustomStars.starAll();			
		}
	}
	
	/// <summary>
	/// Starting costs 5 TiLi, and below that scene 0 is loaded. This level sets POS1 to POS5 and
	/// POS7 and leaves POS6 as it was.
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
						UIdaoju.POS2 = 2;
						UIdaoju.POS3 = 4;
			UIdaoju.POS4 = 5;
			UIdaoju.POS5 = 6;UIdaoju.POS7 = 1;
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
		Application.LoadLevel (16);
	}
	public void ONNextCustom () 
	{
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel (17);
	}

	public void ONquit () 
	{
		quit = true;
	}
	/// <summary>
	/// focusStatus is ignored, so any focus change while no window is open pauses the game.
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
		// WorldToScreenPoint measures y from the bottom while GUI rects measure from the top, so y
		// is flipped with Screen.height - y. Each projected point becomes a button's top-left
		// corner.
		Vector3 pos = Camera.main.WorldToScreenPoint (dong1.transform.position);
		Vector3 dui1 = new Vector3 (pos.x, Screen.height - pos.y, 0);

		Vector3 pos2 = Camera.main.WorldToScreenPoint (dong2.transform.position);
		Vector3 dui2 = new Vector3 (pos2.x, Screen.height - pos2.y, 0);

		Vector3 pos3 = Camera.main.WorldToScreenPoint (dong3.transform.position);
		Vector3 dui3 = new Vector3 (pos3.x, Screen.height - pos3.y, 0);
		
		Vector3 pos4 = Camera.main.WorldToScreenPoint (dong4.transform.position);
		Vector3 dui4 = new Vector3 (pos4.x, Screen.height - pos4.y, 0);
		// Buttons appear only while isChuguai is false, the level isn't over, no window is open
		// and sumCount is below 20. Clicking any of them sets isChuguai, which hides all four on
		// the next GUI pass. Each is a square Screen.width / 10 wide using integer division, so a
		// width of 1080 gives 108.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 20) {

						if (GUI.Button (new Rect (dui1.x, dui1.y, Screen.width / 10, Screen.width / 10), LOut)) {
								BaseGuaiWu.isChuguai = true;
						}

						if (GUI.Button (new Rect (dui2.x, dui2.y, Screen.width / 10, Screen.width / 10), ROut)) {
								BaseGuaiWu.isChuguai = true;
						}
			if (GUI.Button (new Rect (dui3.x, dui3.y, Screen.width / 10, Screen.width / 10), LOut)) {
				BaseGuaiWu.isChuguai = true;
			}
			
			if (GUI.Button (new Rect (dui4.x, dui4.y, Screen.width / 10, Screen.width / 10), ROut)) {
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
	/// The delays of 0.5, 1 and 1.5 seconds stagger the sound for each star shown.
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
