/*
 * Runs level 69 with a 120-coin start and a single spawn button at dong1. It adds a static
 * counter, FWamt, which Start sets to 0 and Update writes to dsamt every frame. over() gives the
 * third star only while FWamt stays below 3. Panels show at x = 0 and hide off screen.
 * save.windowOpen blocks spawning and the Escape pause while a panel is open, and the isover latch
 * makes the success rewards run only once.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
public class guan069 : MonoBehaviour
{
	public GUISkin customSkin;
	private bool isover;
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
	public Text dsamt;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	/// <summary>
	/// Static, so its value would carry across scene loads if Start did not reset it.
	/// </summary>
	public static float FWamt = 0;
	private void Start()
	{
		guan069.FWamt = 0f;
		this.sound = GameObject.Find("sound");
		this.sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 120;
		this.renwuban.transform.position = new Vector3(0f, 0f, 0f);
		this.isover = false;
	}
	private void Update()
	{
		this.dsamt.text = guan069.FWamt + string.Empty;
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
	/// Life above 0 gives 1 star and life above 9 gives 2. While FWamt is below 3, the rating
	/// becomes 3 with life above 9, or 2 otherwise. Examples: FWamt 2 and life 12 give 3, FWamt 4
	/// and life 12 give 2, FWamt 0 and life 5 give 2, and FWamt 3 and life 5 give 1.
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
		// The bound is strict, so an FWamt of exactly 3 no longer raises the rating.
		if (guan069.FWamt < 3f)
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
		// Only a better rating replaces the stored one, and starAll then recomputes the totals.
		if (CustomStars.s69 < this.star)
		{
			PlayerPrefs.SetInt("s69", this.star);
			CustomStars.starAll();
		}
	}
	/// <summary>
	/// With 5 or more TiLi, deducts 5, saves the new balance, hides the briefing panel and restarts
	/// the controller, then sets the UIdaoju POS values for this level.
	/// </summary>
	public void ONStart()
	{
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
			UIdaoju.POS2 = 2;
			UIdaoju.POS3 = 6;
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
		// Reloading this scene index runs Start again, which resets FWamt and the star latch.
		Application.LoadLevel(69);
	}
	public void ONNextCustom()
	{
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(70);
	}
	public void ONquit()
	{
		this.quit = true;
	}
	private void OnGUI()
	{
		GUI.skin = this.customSkin;
		// The screen point's y is flipped for GUI space, and the square button is one tenth of the
		// screen width.
		Vector3 vector = Camera.main.WorldToScreenPoint(this.dong1.transform.position);
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50 && GUI.Button(new Rect(vector2.x, vector2.y, (float)Screen.width / 10f, (float)Screen.width / 10f), this.LOut))
		{
			BaseGuaiWu.isChuguai = true;
		}
	}
	/// <summary>
	/// Undoes the quit branch of Update. Without clearing quit, the pause panel would reappear on
	/// the next frame.
	/// </summary>
	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		this.zanting.transform.position = new Vector3(-3000f, 0f, 0f);
	}
	/// <summary>
	/// Both gaining and losing focus pause the level here, since focusStatus is not read.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if (!save.windowOpen)
		{
			this.quit = true;
		}
	}
	/// <summary>
	/// The three delays of 0.5, 1 and 1.5 seconds make the star chimes play one after another.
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
