/*
 * Runs one level's flow. Start plays the background music, sets starting gold to 80 and puts the
 * task panel at the origin; ONStart then spends 5 TiLi to begin play. Update reads the shared
 * statics in save, BaseController and BaseGuaiWu each frame to show the failure panel, the pause
 * panel or, once, the result. over() turns remaining life into a star count, pays the rewards for
 * two or three stars and keeps the best count under "s62". Every open panel sets save.windowOpen,
 * and while it is true the Escape and focus pause and the spawn button in OnGUI stay inactive.
 */
using System.Collections;
using UnityEngine;

public class guan062 : MonoBehaviour
{
	public GUISkin customSkin;

	/// <summary>
	/// Latch so over() runs once per scene load, because its trigger conditions stay true on every
	/// later frame.
	/// </summary>
	private bool isover;

	/// <summary>
	/// Set by Escape, ONquit or a focus change; while it is true, Update moves the pause panel in
	/// every frame until ONjixu clears it.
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
		save.goldcoin = 80;
		this.renwuban.transform.position = new Vector3(0f, 0f, 0f);
		this.isover = false;
	}

	private void Update()
	{
		// Checked every frame, so the failure panel follows life: at 0 or below it moves to x = 0
		// and pauses play; otherwise it sits at x = 5000.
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
		// Waves finished, no monsters left, not handled yet and still alive; the life > 0 test
		// stops a loss from also showing the result.
		if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !this.isover && save.life > 0)
		{
			this.over();
			this.isover = true;
		}
		// GetKey is true on every frame the key is held, and the windowOpen test keeps Escape from
		// stacking the pause over another panel.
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

	private void over()
	{
		save.windowOpen = true;
		this.renwuOK.transform.position = new Vector3(0f, this.renwuOK.transform.position.y, 0f);
		// Each later check overwrites star, so the highest threshold met wins: life 7 gives 1 and
		// then 2 stars, and life 12 reaches 3. Each threshold met also starts its own delayed
		// sound.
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
		// One star pays nothing. Two stars pay 2 TiLi plus reward1 and three pay 5 TiLi plus
		// reward2, and both are written straight to PlayerPrefs.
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
		// Saves only a result better than the stored best, so a replay with fewer stars keeps the
		// old record.
		if (CustomStars.s62 < this.star)
		{
			PlayerPrefs.SetInt("s62", this.star);
			CustomStars.starAll();
		}
	}

	public void ONStart()
	{
		// With fewer than 5 TiLi the player goes back to scene 0 instead of starting the level.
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
		Application.LoadLevel(62);
	}

	public void ONNextCustom()
	{
		this.sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(63);
	}

	public void ONquit()
	{
		this.quit = true;
	}

	private void OnGUI()
	{
		GUI.skin = this.customSkin;
		Vector3 vector = Camera.main.WorldToScreenPoint(this.dong1.position);
		// WorldToScreenPoint counts y from the bottom and GUI counts it from the top, hence the
		// flip. The button is a square one tenth of the screen width on each side.
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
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
	/// Runs both when focus is gained and when it is lost, and pauses only if no other panel is
	/// open.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if (!save.windowOpen)
		{
			this.quit = true;
		}
	}

	/// <summary>
	/// The delays of 0.5, 1 and 1.5 s let the star sounds play one after another.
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
