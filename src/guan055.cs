using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan055 : MonoBehaviour {
	public GUISkin customSkin;
	/// <summary>
	/// Latch set after over runs, so the result is shown once per scene load.
	/// </summary>
	bool isover;
	/// <summary>
	/// While true, Update holds the pause panel up; only ONjixu clears it.
	/// </summary>
	bool quit;
	GameObject sound;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    /// <summary>
    /// Seconds left; Start sets 400, and Update lowers it by 1 for each elapsed second.
    /// </summary>
    float time;
    /// <summary>
    /// Static and zeroed by Start; it is only read here, for the display and the grading.
    /// </summary>
    public static int killAMT = 0;
    public static float DSamt;
    public Text timeDis, killamt;
    int star;
    /// <summary>
    /// Time.time at which the next tick is due; it starts at 0, so the first tick falls on the
    /// first frame the clock may run.
    /// </summary>
    float nexttime;
    public GameObject tili5, tili2;
    public GameObject ZS2, ZS3, zanting;
    /// <summary>
    /// Clicks that land in the hidden area; more than 20 shows the label, and cle resets it.
    /// </summary>
    float TouchCount;
    GUIStyle style = new GUIStyle();

    private void Start()
    {
        TouchCount = 0;
        time = 400;
        killAMT = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        save.windowOpen = true;
        save.goldcoin = 80;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
    }


    void Update () {
        // Example: at Time.time 12.3 with nexttime passed, nexttime becomes 13.3 and time drops
        // from 400 to 399; pausing or an open window freezes the count.
        if (Time.time > nexttime && save.windowOpen == false && !UIPublic.zanting){
            nexttime = Time.time + 1f;
            time += -1;
        }
        timeDis.text = time.ToString() + "S";
        killamt.text = killAMT.ToString()+"/350";
        // Either condition ends the level, so running out of time finishes it even with enemies
        // left; life is not checked here.
        if (time < 1 || (BaseController.isOver && BaseGuaiWu.sumCount == 0))
        {
            if (isover == false)
            {
                over();
                isover = true;
            }
        }
        // The area spans x from 8 below to 8 above this object's x and y from 80 to 100 above it
        // in world units, all bounds exclusive.
        if (Input.GetMouseButtonDown(0)) {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            if (mousePos.x > transform.position.x - 8 && mousePos.x < transform.position.x + 8) {
                if (mousePos.y > transform.position.y + 80 && mousePos.y < transform.position.y + 100){
                    TouchCount += 1;
                }
            }
        }
        if (Input.GetKey(KeyCode.Escape) && save.windowOpen == false)
        {
            quit = true;
        }
        if (quit)
        {
            zanting.transform.position = new Vector3(0, 0, 0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }
        // While fewer than 5 remain, isChuguai is forced on every frame, so this level draws no
        // button for it.
        if (BaseGuaiWu.sumCount < 5) {
            BaseGuaiWu.isChuguai = true;
        }
    }

    void over() {
        save.windowOpen = true;
		// Below 300 kills only Failure shows and star is not set, so on a fresh scene it stays 0
		// and no reward or record follows.
		if (killAMT < 300) {
            Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
        }
        if (killAMT > 299) {
            renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);
            star01.animation.Play("star01");
            StartCoroutine(star01sound());
            star = 1;
        }
		// Each threshold overwrites star: 320 kills gives 1, 340 gives 2 and 350 or more gives 3.
		if (killAMT >329) {
			star02.animation.Play("star02");
            StartCoroutine(star02sound());
			star = 2;
        }
        if(killAMT>349)
        {
			star03.animation.Play("star03");
            StartCoroutine(star03sound());
            star = 3;
        }
        // give players TiLi
        if (star == 2)
        {
            // Two stars give 2 TiLi plus save.reward1, three give 5 TiLi plus save.reward2, and
            // both totals are saved at once.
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
        if (CustomStars.s55 < star)
        {
            // save stars.
            PlayerPrefs.SetInt("s55", star);
            CustomStars.starAll();
        }
	}

	public void ONStart() {
        // Below 5 TiLi scene 0 loads; otherwise 5 are spent and saved before the restart.
        if(save.TiLi < 5){
            Application.LoadLevel(0);
            // After requesting scene 0 this sets background.CurrentPos to -603, as ONShangJi does,
            // while ONNextCustom uses -804.
            background.CurrentPos = -603;
        }else{
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
			BaseController.restart();
            // Values for this level handed to UIdaoju; POS1 to POS7 are all set.
            UIdaoju.POS1 = 1;
            UIdaoju.POS2 = 2;
            UIdaoju.POS3 = 4;
            UIdaoju.POS4 = 6;
            UIdaoju.POS5 = 8;
            UIdaoju.POS6 = 10;
            UIdaoju.POS7 = 1;
        }
	}

	public void ONShangJi() {
		save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
        background.CurrentPos = -603;
    }

	public void ONRePlay() {
		save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
		// Scene 55 is this level's own index, so this restarts it.
		Application.LoadLevel(55);
	}


	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
        // The next button here returns to scene 0 rather than loading scene 56.
        Application.LoadLevel(0);
        background.CurrentPos = -804;
    }

	void OnGUI() {
		// OnGUI can run several times per frame, so a new cle coroutine starts on every call while
		// the count stays above 20; the first one to finish resets it 10 seconds later.
		if(TouchCount > 20)
		{
			GUI.Label(new Rect (Screen.width / 4f, Screen.height / 10f, 2000,5000),
                "此游戏为黎昔春个人独立作品，软件著作权登记号：2017SR416629.侵权必究。", style);
			StartCoroutine(cle());
		}
    }
	/// <summary>
	/// Clearing TouchCount hides the label on the next OnGUI call and makes the clicks count again
	/// from zero.
	/// </summary>
	IEnumerator cle(){
		yield return new WaitForSeconds(10f);
		TouchCount = 0 ;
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
    /// The 0.5, 1 and 1.5 second delays line the sounds up with the three star animations.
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
