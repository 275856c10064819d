using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan056 : MonoBehaviour {
	public GUISkin customSkin;
	/// <summary>
	/// Latch set after over runs, so rewards are granted once per scene load; Start clears it.
	/// </summary>
	bool isover;
	/// <summary>
	/// While true, Update re-shows the pause panel each frame; only ONjixu clears it.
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
    /// <summary>
    /// Static so it can be changed from outside without a reference; Start zeroes it, and over
    /// reads it for the third star.
    /// </summary>
    public static float killamt = 0;
    public Text dsamt;
    public GameObject ZS2, ZS3, zanting;

    void Start () {
        killamt = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        // windowOpen stays true until ONStart, which keeps the button and the Escape check
        // inactive behind the start panel.
        save.windowOpen = true;
        save.goldcoin = 80;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
	}


    void Update () {
        dsamt.text = killamt + "/100";
        // Checked every frame, so Failure sits at x 0 while life is below 1 and at x 5000
        // otherwise.
        if (save.life < 1) {
            save.windowOpen = true;
            UIPublic.zanting = true;
            Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
        } else {
            Failure.transform.position = new Vector3(5000, Failure.transform.position.y, 0);
        }
        // A win also needs life above 0, so a run ending at life 0 shows only Failure.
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
        if (quit) {
            zanting.transform.position = new Vector3(0, 0, 0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }

    }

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
        // Once killamt reaches 100, life decides between 3 and 2 stars; life 12 with 100 gives 3,
        // life 4 with 100 gives 2, and life 12 with 50 stays at 2 from the check above.
        if(killamt >99) {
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
            // Two stars give 2 TiLi plus save.reward1, three give 5 TiLi plus save.reward2, and
            // one star pays nothing; both totals are saved at once.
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
        // Saved only when higher than the stored count, so a weaker replay keeps the earlier
        // grade.
        if (CustomStars.s56 < star)
        {
            // save stars.
            PlayerPrefs.SetInt("s56", star);
            CustomStars.starAll();
        }
	}

	public void ONStart() {
        // Below 5 TiLi scene 0 loads and the level does not start; otherwise 5 are spent and saved
        // before the restart.
        if(save.TiLi < 5){
            Application.LoadLevel(0);
        }else{
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
			BaseController.restart();
            // Values for this level handed to UIdaoju; this level sets POS1, POS3, POS4, POS5 and
            // POS7.
            UIdaoju.POS1 = 1;
            UIdaoju.POS3 = 6;
            UIdaoju.POS4 = 8;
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
		// Scene 56 is this level's own index, so this restarts it; ONNextCustom loads 57.
		Application.LoadLevel(56);
	}


	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(57);
    }

	void OnGUI() {
		GUI.skin = customSkin;
		Vector3 pos = Camera.main.WorldToScreenPoint (dong1.transform.position);
		// Screen y counts from the bottom but GUI y from the top, so it is flipped to place the
		// button at dong1.
		Vector3 validPos = new Vector3 (pos.x, Screen.height - pos.y, 0);
		// Drawn only between waves, before the end, with no window open and sumCount under 50;
		// pressing it sets isChuguai, which hides it.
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
    /// focusStatus is ignored, so any focus change pauses play while no window is open.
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
    /// The 0.5, 1 and 1.5 second delays make each sound follow its star animation.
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
