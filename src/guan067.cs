/*
 * Runs one level's flow, from the briefing panel shown in Start, through paying 5 TiLi in ONStart,
 * to the end of the round. Each frame Update reads shared static state in save, BaseController and
 * BaseGuaiWu to do one of three things: show the failure panel, award stars once on success, or
 * hold the level paused. Panels are shown by moving them to x = 0 and hidden by moving them far
 * off screen. save.windowOpen is a shared flag; while it is set, the OnGUI spawn button and the
 * Escape pause are blocked. The button handlers load scene 0, this scene (67) or the next one
 * (68).
 */
using System.Collections;
using UnityEngine;
public class guan067 : MonoBehaviour
{
	public GUISkin customSkin;
	/// <summary>
	/// Set after over() runs, so rewards are granted only once even though the end condition stays
	/// true on later frames.
	/// </summary>
	private bool isover;
	/// <summary>
	/// Pause latch: while it is true, Update shows the pause panel again every frame, and only
	/// ONjixu clears it.
	/// </summary>
	private bool quit;
	public Transform dong1;
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	private int star;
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
	private void Start()
	{
		this.sound = GameObject.Find("sound");
		this.sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 60;
		this.renwuban.transform.position = new Vector3(0f, 0f, 0f);
		this.isover = false;
	}
	private void Update()
	{
		// Checked every frame. With life 0 the failure panel stays up, and over() is never reached
		// because it also needs life > 0.
		if (save.life < 1)
		{
			save.windowOpen = true;
			UIPublic.zanting = true;
			this.Failure.transform.position = new Vector3(0f, this.Failure.transform.position.y, 0f);
		}
		else
		{
			this.Failure.transform.position = new Vector3(5000f, this.Failure.transform.position.y, 0f);
		}
		if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !this.isover && save.life > 0)
		{
			this.over();
			this.isover = true;
		}
		if (Input.GetKey(KeyCode.Escape) && !save.windowOpen)
		{
			this.quit = true;
		}
		if (this.quit)
		{
			this.zanting.transform.position = new Vector3(0f, 0f, 0f);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
	}
	/// <summary>
	/// The star count comes from the remaining life: above 0 gives 1, above 4 gives 2 and above 9
	/// gives 3. For example, life 7 gives 2 stars, so TiLi rises by 2 and zs by reward1. One star
	/// grants nothing more.
	/// </summary>
	private void over()
	{
		save.windowOpen = true;
		this.renwuOK.transform.position = new Vector3(0f, this.renwuOK.transform.position.y, 0f);
		if (save.life > 0)
		{
			this.star01.animation.Play("star01");
			this.star = 1;
			base.StartCoroutine(this.star01sound());
		}
		if (save.life > 4)
		{
			this.star02.animation.Play("star02");
			this.star = 2;
			base.StartCoroutine(this.star02sound());
		}
		if (save.life > 9)
		{
			this.star03.animation.Play("star03");
			this.star = 3;
			base.StartCoroutine(this.star03sound());
		}
		if (this.star == 2)
		{
			this.tili2.animation.Play("TiLi1");
			this.ZS2.animation.Play("reward");
			save.TiLi += 2;
			save.zs += save.reward1;
			PlayerPrefs.SetInt("TiLi", save.TiLi);
			PlayerPrefs.SetInt("zs", save.zs);
		}
		else if (this.star == 3)
		{
			this.tili5.animation.Play("TiLi1");
			this.ZS3.animation.Play("reward");
			save.TiLi += 5;
			save.zs += save.reward2;
			PlayerPrefs.SetInt("zs", save.zs);
			PlayerPrefs.SetInt("TiLi", save.TiLi);
		}
		// The rating is written only when it beats the stored one, so a worse replay keeps the
		// best score.
		if (CustomStars.s67 < this.star)
		{
			PlayerPrefs.SetInt("s67", this.star);
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		// With fewer than 5 TiLi the level cannot be paid for, and the player is sent back to
		// scene 0.
		if (save.TiLi < 5)
		{
			Application.LoadLevel(0);
		}
		else
		{
			UIdaoju.daojuok = true;
			save.windowOpen = false;
			this.renwuban.transform.position = new Vector3(-2000f, 0f, 0f);
			save.TiLi += -5;
			PlayerPrefs.SetInt("TiLi", save.TiLi);
			BaseController.restart();
			UIdaoju.POS1 = 1;
			UIdaoju.POS2 = 6;
			UIdaoju.POS3 = 7;
			UIdaoju.POS4 = 8;
			UIdaoju.POS5 = 9;
			UIdaoju.POS6 = 10;
			UIdaoju.POS7 = 1;
		}
	}
	public void ONShangJi()
	{
		save.windowOpen = false;
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
	}
	public void ONRePlay()
	{
		save.windowOpen = false;
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(67);
	}
	public void ONNextCustom()
	{
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(68);
	}
	public void ONquit()
	{
		this.quit = true;
	}
	private void OnGUI()
	{
		GUI.skin = this.customSkin;
		Vector3 vector = Camera.main.WorldToScreenPoint(this.dong1.transform.position);
		// WorldToScreenPoint measures y from the bottom while GUI rectangles measure from the top,
		// so y is flipped. The button is a square one tenth of the screen width.
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
		// Shown only while isChuguai is false, the round is running, no panel is open and sumCount
		// is under 50. A click sets isChuguai, which hides the button for as long as that flag
		// stays set.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50 && GUI.Button(new Rect(vector2.x, vector2.y, (float)Screen.width / 10f, (float)Screen.width / 10f), this.LOut))
		{
			BaseGuaiWu.isChuguai = true;
		}
	}
	/// <summary>
	/// Undoes what the quit branch of Update sets. quit must be cleared, or the next Update would
	/// reopen the pause panel.
	/// </summary>
	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		this.zanting.transform.position = new Vector3(-3000f, 0f, 0f);
	}
	/// <summary>
	/// focusStatus is not checked, so both losing and regaining focus pause the level when no panel
	/// is open.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if (!save.windowOpen)
		{
			this.quit = true;
		}
	}
	/// <summary>
	/// The delays of 0.5, 1 and 1.5 seconds stagger the chimes when several stars are awarded in
	/// one call.
	/// </summary>
	private IEnumerator star01sound()
	{
		yield return new WaitForSeconds(0.5f);
		this.sound.GetComponent<audio00>().start.Play();
	}
	private IEnumerator star02sound()
	{
		yield return new WaitForSeconds(1f);
		this.sound.GetComponent<audio00>().start.Play();
	}
	private IEnumerator star03sound()
	{
		yield return new WaitForSeconds(1.5f);
		this.sound.GetComponent<audio00>().start.Play();
	}
}
