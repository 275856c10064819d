/*
 * Runs level 68 with an 80-coin start and two spawn buttons, one at dong1 and one at dong2. It
 * adds a static counter, SKamt, which Start sets to 3 and Update writes to dsamt every frame.
 * over() reads SKamt to decide the third star. Panels show at x = 0 and hide off screen.
 * save.windowOpen blocks spawning and the Escape pause while a panel is up, and the isover latch
 * makes the success branch run only once.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
public class guan068 : MonoBehaviour
{
	public GUISkin customSkin;
	/// <summary>
	/// Stops over() from running again on later frames where the end condition still holds.
	/// </summary>
	private bool isover;
	private bool quit;
	public Transform dong1;
	public Transform dong2;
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
	public Text dsamt;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	/// <summary>
	/// Static fields outlive a scene load, so Start sets this back to 3 on every play of the scene.
	/// </summary>
	public static float SKamt = 0;
	private void Start()
	{
		guan068.SKamt = 3f;
		this.sound = GameObject.Find("sound");
		this.sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 80;
		this.renwuban.transform.position = new Vector3(0f, 0f, 0f);
		this.isover = false;
	}
	private void Update()
	{
		// Rewritten every frame, so any change to SKamt shows on the next frame.
		this.dsamt.text = guan068.SKamt + string.Empty;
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
	/// Life above 0 gives 1 star and life above 9 gives 2. Then, if SKamt is above 1, the rating
	/// becomes 3 with life above 9, or 2 otherwise. Examples: life 5 with SKamt 2 gives 2, life 15
	/// with SKamt 1 gives 2, life 15 with SKamt 3 gives 3, and life 5 with SKamt 1 gives 1.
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
		if (save.life > 9)
		{
			this.star02.animation.Play("star02");
			this.star = 2;
			base.StartCoroutine(this.star02sound());
		}
		if (guan068.SKamt > 1f)
		{
			if (save.life > 9)
			{
				this.star03.animation.Play("star03");
				this.star = 3;
				base.StartCoroutine(this.star03sound());
			}
			else
			{
				this.star02.animation.Play("star02");
				this.star = 2;
				base.StartCoroutine(this.star02sound());
			}
		}
		// Rewards follow only the final star value. Two stars add 2 TiLi and reward1, three stars
		// add 5 TiLi and reward2, and each total is saved to PlayerPrefs at once.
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
		// Stored only when it beats the earlier best, then the star totals are recomputed.
		if (CustomStars.s68 < this.star)
		{
			PlayerPrefs.SetInt("s68", this.star);
			CustomStars.starAll();
		}
	}
	public void ONStart()
	{
		// Starting costs 5 TiLi. Below that the player returns to scene 0 and nothing is deducted.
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
			UIdaoju.POS3 = 8;
			UIdaoju.POS4 = 9;
			UIdaoju.POS5 = 10;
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
		Application.LoadLevel(68);
	}
	public void ONNextCustom()
	{
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(69);
	}
	public void ONquit()
	{
		this.quit = true;
	}
	private void OnGUI()
	{
		GUI.skin = this.customSkin;
		Vector3 vector = Camera.main.WorldToScreenPoint(this.dong1.transform.position);
		// GUI rectangles measure y from the top and screen points from the bottom, so each y is
		// flipped.
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
		Vector3 vector3 = Camera.main.WorldToScreenPoint(this.dong2.transform.position);
		Vector3 vector4 = new Vector3(vector3.x, (float)Screen.height - vector3.y, 0f);
		// Both buttons share one guard. A click on either sets the same isChuguai flag, which
		// keeps both hidden while it stays set.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50)
		{
			if (GUI.Button(new Rect(vector2.x, vector2.y, (float)Screen.width / 10f, (float)Screen.width / 10f), this.LOut))
			{
				BaseGuaiWu.isChuguai = true;
			}
			if (GUI.Button(new Rect(vector4.x, vector4.y, (float)Screen.width / 10f, (float)Screen.width / 10f), this.ROut))
			{
				BaseGuaiWu.isChuguai = true;
			}
		}
	}
	/// <summary>
	/// quit has to be cleared here, or Update would show the pause panel again on the next frame.
	/// </summary>
	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		this.zanting.transform.position = new Vector3(-3000f, 0f, 0f);
	}
	/// <summary>
	/// Any focus change while no panel is open pauses the level, because focusStatus is ignored.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if (!save.windowOpen)
		{
			this.quit = true;
		}
	}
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
