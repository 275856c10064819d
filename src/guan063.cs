/*
 * Drives one level's panels, pause, spawn button and grading through the shared save,
 * BaseController and BaseGuaiWu statics, and starts with 160 gold. It also keeps a static counter,
 * FWamt, that Start resets and Update writes into dsamt each frame. FWamt affects grading: in
 * over(), a count below 2 adds a star on top of the life-based count. ONStart spends 5 TiLi to
 * begin play, and the result stores the best star count under "s63". save.windowOpen is set by
 * each open panel and blocks the Escape and focus pause and the spawn button.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class guan063 : MonoBehaviour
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
	/// Static, so other scripts can raise it. Start sets it back to 0 because a static keeps its
	/// value across scene loads.
	/// </summary>
	public static float FWamt = 0f;

	private void Start()
	{
		guan063.FWamt = 0f;
		this.sound = GameObject.Find("sound");
		this.sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 160;
		this.renwuban.transform.position = new Vector3(0f, 0f, 0f);
		this.isover = false;
	}

	private void Update()
	{
		// Shows FWamt as text every frame; joining it with an empty string only turns the float
		// into a string.
		this.dsamt.text = string.Concat(new object[]
		{
			guan063.FWamt,
			string.Empty
		});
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
		// Runs over() once per load, after every wave is done and cleared, and only while life
		// remains.
		if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !this.isover && save.life > 0)
		{
			this.over();
			this.isover = true;
		}
		if (Input.GetKey(KeyCode.Escape) && !save.windowOpen)
		{
			this.quit = true;
		}
		// While quit is set, every frame keeps the pause panel at the origin and the game paused.
		if (this.quit)
		{
			this.zanting.transform.position = new Vector3(0f, 0f, 0f);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
	}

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
		// At this point life 1 to 9 gives 1 star and life 10 or more gives 2.
		if (save.life > 9)
		{
			this.star02.animation.Play("star02");
			this.star = 2;
			base.StartCoroutine(this.star02sound());
		}
		// A low FWamt raises the result: life of 10 or more becomes 3 stars and lower life becomes
		// 2. Life 5 with FWamt 1 gives 2 stars, life 12 with FWamt 3 stays at 2, and life 5 with
		// FWamt 3 stays at 1.
		if (guan063.FWamt < 2f)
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
		// Rewards are paid only for 2 or 3 stars and are saved to PlayerPrefs at once.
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
		// Writes only when the new count beats the stored best, then has CustomStars recount.
		if (CustomStars.s63 < this.star)
		{
			PlayerPrefs.SetInt("s63", this.star);
			CustomStars.starAll();
		}
	}

	public void ONStart()
	{
		// Begins play only with at least 5 TiLi, takes them, saves them and restarts
		// BaseController before the UIdaoju slots are set.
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
			UIdaoju.POS3 = 5;
			UIdaoju.POS4 = 6;
			UIdaoju.POS5 = 8;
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
		Application.LoadLevel(63);
	}

	public void ONNextCustom()
	{
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(64);
	}

	public void ONquit()
	{
		this.quit = true;
	}

	private void OnGUI()
	{
		GUI.skin = this.customSkin;
		Vector3 vector = Camera.main.WorldToScreenPoint(this.dong1.position);
		// Flips y from screen space, which starts at the bottom, into GUI space, which starts at
		// the top, so the button sits on dong1.
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
		// The button shows only when no spawn is pending, the waves are not finished, no panel is
		// open and fewer than 50 monsters exist.
		if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50 && GUI.Button(new Rect(vector2.x, vector2.y, (float)Screen.width / 10f, (float)Screen.width / 10f), this.LOut))
		{
			BaseGuaiWu.isChuguai = true;
		}
	}

	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		this.zanting.transform.position = new Vector3(-3000f, 0f, 0f);
	}

	/// <summary>
	/// Either change of focus pauses the game when no panel is open.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if (!save.windowOpen)
		{
			this.quit = true;
		}
	}

	/// <summary>
	/// Sound delays of 0.5, 1 and 1.5 s keep the star sounds in order.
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
