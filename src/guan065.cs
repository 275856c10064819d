/*
 * Runs a timed level with a 360 s countdown and a kill counter, starting with 220 gold. Update
 * ticks the static time once per second while play is active, shows time and kills, and keeps
 * asking for spawns whenever fewer than 5 monsters remain. The level ends once time runs out or
 * the waves are cleared, and over() grades by kills instead of life. At least 420 kills are needed
 * to pass, and the best star count is stored under "s65". Panels and pauses share save.windowOpen
 * and UIPublic.zanting with the rest of the game.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class guan065 : MonoBehaviour
{
	public GUISkin customSkin;

	private bool isover;

	private bool quit;

	private GameObject sound;

	public GameObject renwuban;

	public GameObject Failure;

	public GameObject renwuOK;

	public GameObject star01;

	public GameObject star02;

	public GameObject star03;

	public Text timeDis;

	public Text killamt;

	private int star;

	/// <summary>
	/// The 400 initializer is replaced by 360 in Start, which also clears killAMT, because statics
	/// keep their values across scene loads.
	/// </summary>
	public static float time = 400f;

	public static int killAMT;

	/// <summary>
	/// Time.time at which the next one-second countdown tick is allowed.
	/// </summary>
	private float nexttime;

	public GameObject tili5;

	public GameObject tili2;

	public GameObject ZS2;

	public GameObject ZS3;

	public GameObject zanting;

	private GUIStyle style = new GUIStyle();

	private void Start()
	{
		guan065.killAMT = 0;
		guan065.time = 360f;
		this.sound = GameObject.Find("sound");
		this.sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen = true;
		save.goldcoin = 220;
		this.renwuban.transform.position = new Vector3(0f, 0f, 0f);
		this.isover = false;
	}

	private void Update()
	{
		// Ticks only while no panel is open and the game is not paused, so paused time is not
		// counted; at most one second is taken per real second.
		if (Time.time > this.nexttime && !save.windowOpen && !UIPublic.zanting)
		{
			this.nexttime = Time.time + 1f;
			guan065.time += -1f;
		}
		// The float is printed as is, so 359 shows as "359S".
		this.timeDis.text = guan065.time.ToString() + "S";
		this.killamt.text = guan065.killAMT.ToString() + "/480";
		// The level ends when time drops below 1 or every wave is finished and cleared; life is
		// not checked here.
		if (guan065.time < 1f || (BaseController.isOver && BaseGuaiWu.sumCount == 0))
		{
			if (!this.isover)
			{
				this.over();
				this.isover = true;
			}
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
		// Sets isChuguai whenever fewer than 5 monsters remain, so spawning needs no button, and
		// OnGUI only sets the skin.
		if (BaseGuaiWu.sumCount < 5)
		{
			BaseGuaiWu.isChuguai = true;
		}
	}

	private void over()
	{
		save.windowOpen = true;
		// Fewer than 420 kills shows failure. 420 to 459 gives 1 star, 460 to 479 gives 2 and 480
		// gives 3, so 465 kills ends at star 2.
		if (guan065.killAMT < 420)
		{
			this.Failure.transform.position = new Vector3(0f, this.Failure.transform.position.y, 0f);
		}
		if (guan065.killAMT > 419)
		{
			this.renwuOK.transform.position = new Vector3(0f, this.renwuOK.transform.position.y, 0f);
			this.star01.animation.Play("star01");
			base.StartCoroutine(this.star01sound());
			this.star = 1;
		}
		if (guan065.killAMT > 459)
		{
			this.star02.animation.Play("star02");
			base.StartCoroutine(this.star02sound());
			this.star = 2;
		}
		if (guan065.killAMT > 479)
		{
			this.star03.animation.Play("star03");
			base.StartCoroutine(this.star03sound());
			this.star = 3;
		}
		// Only 2 or 3 stars pay TiLi and zs, and both are saved at once.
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
		// Records the star count only when it beats the stored "s65" value.
		if (CustomStars.s65 < this.star)
		{
			PlayerPrefs.SetInt("s65", this.star);
			CustomStars.starAll();
		}
	}

	public void ONStart()
	{
		// Charges 5 TiLi to start and sends the player to scene 0 if there are fewer.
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
			UIdaoju.POS3 = 4;
			UIdaoju.POS4 = 6;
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
		Application.LoadLevel(65);
	}

	public void ONNextCustom()
	{
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(66);
	}

	public void ONquit()
	{
		this.quit = true;
	}

	private void OnGUI()
	{
		GUI.skin = this.customSkin;
	}

	public void ONjixu()
	{
		this.quit = false;
		save.windowOpen = false;
		UIPublic.zanting = false;
		this.zanting.transform.position = new Vector3(-3000f, 0f, 0f);
	}

	/// <summary>
	/// Pauses on any change of focus while no panel is open.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if (!save.windowOpen)
		{
			this.quit = true;
		}
	}

	/// <summary>
	/// Staggered delays of 0.5, 1 and 1.5 s play the star sounds in turn.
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
