/*
 * Runs one level scene. Start sets SKamt to 3, starts the background audio and shows the renwuban
 * panel. ONStart spends 5 TiLi, hides the panel and calls BaseController.restart. Each frame,
 * Update copies SKamt into skamt and shows Failure while save.life is below 1. It calls over once
 * when BaseController.isOver is set and BaseGuaiWu.sumCount reaches 0, and over grades the run
 * into one to three stars, pays the TiLi and zs reward and stores the best grade under s53.
 * Escape, a focus change or ONquit raises quit, which holds the zanting pause panel up until
 * ONjixu clears it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan053 : MonoBehaviour {
	public GUISkin customSkin;
	/// <summary>
	/// Latch set after over runs, so the win screen and rewards are handled once per scene load;
	/// Start clears it.
	/// </summary>
	bool isover;
	/// <summary>
	/// While true, Update re-shows the pause panel every frame; only ONjixu clears it.
	/// </summary>
	bool quit;
	public Transform dong1;
	GameObject sound;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;
    int star;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5, tili2;

    public Texture ROut, LOut;
    public Text skamt;
    public GameObject ZS2, ZS3, zanting;
    /// <summary>
    /// Static, so other scripts can read or change it without a reference; Start sets it to 3, and
    /// over needs it above 1 before the third star is possible.
    /// </summary>
    public static float SKamt = 0;


    void Start () {
        SKamt = 3;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        // windowOpen stays true until ONStart, which keeps the OnGUI button hidden and the Escape
        // check inactive while the start panel is up.
        save.windowOpen = true;
        save.goldcoin = 150;
        // Places the panel at the origin; ONStart later moves it to x -2000 to hide it.
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
	}


    void Update () {
        skamt.text = SKamt + "";
        // Checked every frame, so Failure sits at x 0 as long as life is below 1 and at x 5000
        // otherwise, with its y kept.
        if (save.life < 1) {
            save.windowOpen = true;
            UIPublic.zanting = true;
            Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
        } else {
            Failure.transform.position = new Vector3(5000, Failure.transform.position.y, 0);
        }
        // A win needs both the end flag and a zero count, and the life check means a run ending at
        // life 0 shows only Failure.
        if (BaseController.isOver && BaseGuaiWu.sumCount == 0) {
            if (isover == false && save.life > 0) {
                over();
                isover = true;
            }
        }
        if (Input.GetKey(KeyCode.Escape) && save.windowOpen == false)
        {
            quit = true;
        }
        // Reapplied every frame while quit holds, so windowOpen is set back to true each frame
        // until ONjixu.
        if (quit) {
            zanting.transform.position = new Vector3(0, 0, 0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }

    }

    /// <summary>
    /// Each later star check overwrites star. For example, life 12 with SKamt 2 gives star 3. Life
    /// 5 with SKamt 2 gives star 2.
    /// </summary>
    void over() {
        save.windowOpen = true;
        renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);
        if (save.life > 0) {
            star01.animation.Play("star01");
            star = 1;
            StartCoroutine(star01sound());
        }
		if (save.life>9) {
			star02.animation.Play("star02");
            star = 2;
            StartCoroutine(star02sound());
        }
        // With SKamt above 1 but life 9 or less this branch still gives 2 stars; for example life
        // 3 and SKamt 2 passes the first check, skips the second and ends here with star 2.
        if (SKamt > 1) {
            if (save.life > 9) {
                star03.animation.Play("star03");
                star = 3;
                StartCoroutine(star03sound());
            }else
            {
                star02.animation.Play("star02");
                star = 2;
                StartCoroutine(star02sound());
            }

        }
        // give players TiLi
        if (star == 2)
        {
            // One star pays nothing; 2 stars give 2 TiLi plus save.reward1, 3 stars give 5 TiLi
            // plus save.reward2, and both totals are written to PlayerPrefs at once.
            tili2.animation.Play("TiLi1");
            ZS2.animation.Play("reward");
            save.TiLi += 2;
            save.zs += save.reward1;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            PlayerPrefs.SetInt("zs", save.zs);

        }
        else if (star == 3)
        {
            tili5.animation.Play("TiLi1");
            ZS3.animation.Play("reward");
            save.TiLi += 5;
            save.zs += save.reward2;
            PlayerPrefs.SetInt("zs", save.zs);
            PlayerPrefs.SetInt("TiLi", save.TiLi);
        }
        // Written only when it beats the stored count, so a replay with fewer stars leaves the
        // saved value as it was.
        if (CustomStars.s53 < star)
        {
            // save stars.
            PlayerPrefs.SetInt("s53", star);
            CustomStars.starAll();
        }
	}

	public void ONStart() {
        // Below 5 TiLi the level does not start and scene 0 loads instead; otherwise 5 are spent
        // and saved before the restart.
        if(save.TiLi < 5){
            Application.LoadLevel(0);
        }else{
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
			BaseController.restart();
            // Values for this level handed to UIdaoju; this level sets POS1 to POS5 and POS7.
            UIdaoju.POS1 = 1;
            UIdaoju.POS2 = 6;
            UIdaoju.POS3 = 8;
            UIdaoju.POS4 = 9;
            UIdaoju.POS5 = 10;
            UIdaoju.POS7 = 1;
        }
	}

	public void ONShangJi() {
		save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
	}

	public void ONRePlay() {
		save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
		// Scene 53 is this level's own index, so this restarts it; ONNextCustom loads 54.
		Application.LoadLevel(53);
	}


	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(54);
    }

	void OnGUI() {
		GUI.skin = customSkin;
		Vector3 pos = Camera.main.WorldToScreenPoint (dong1.transform.position);
		// WorldToScreenPoint counts y from the bottom while GUI rects count from the top, so y is
		// flipped to place the button at dong1.
		Vector3 validPos = new Vector3 (pos.x, Screen.height - pos.y, 0);
		// The button shows only while no wave is running, the level is not over, no window is open
		// and sumCount is below 50; pressing it sets isChuguai, which hides it again.
		if(BaseGuaiWu.isChuguai == false&&BaseController.isOver==false&& save.windowOpen==false
			&&BaseGuaiWu.sumCount<50)
		{
            if (GUI.Button(new Rect(validPos.x, validPos.y, Screen.width / 10f, Screen.width / 10f), LOut))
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
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }

    /// <summary>
    /// focusStatus is ignored, so gaining or losing focus both pause the game while no window is
    /// open.
    /// </summary>
    private void OnApplicationFocus(bool focusStatus)
    {
        if (save.windowOpen == false)
        {
            quit = true;
        }
    }
    public void ONquit() { quit = true; }

    /// <summary>
    /// The three sound coroutines wait 0.5, 1 and 1.5 seconds, so each sound follows its star's
    /// animation in turn.
    /// </summary>
    IEnumerator star01sound()
    {
        yield return new WaitForSeconds(0.5f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star02sound()
    {
        yield return new WaitForSeconds(1);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star03sound()
    {
        yield return new WaitForSeconds(1.5f);
        sound.GetComponent<audio00>().start.Play();
    }
}
