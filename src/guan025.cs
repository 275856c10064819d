/*
 * Runs a timed level scored by kills rather than by remaining life. Start sets a 300 s clock and
 * clears killAMT. Update counts the clock down once a second while play is not paused, keeps
 * spawning while fewer than 10 are counted, and swaps urdl1 for urdl2 at wave index 5. It calls
 * over() once, when time runs out or the waves end, and over() turns killAMT into 0 to 3 stars.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan025 : MonoBehaviour {
    public GUISkin customSkin;
    private bool isover = false;
    private bool quit = false;

    private GameObject sound;

    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    public GameObject star01;
    public GameObject star02;
    public GameObject star03;

    /// <summary>
    /// Static, so Start zeroes it on each scene load. over() compares it against 300, 340 and 360.
    /// </summary>
    public static int killAMT;
    public Text timeDis;
    public Text kill;
    private int star;

    /// <summary>
    /// The next Time.time at which the clock drops. It starts at 0, so the first drop comes on the
    /// first unpaused frame.
    /// </summary>
    private float nexttime;

    private float time;
    public GameObject tili5;
    public GameObject tili2;
	
    private void Start () {

        time = 300;
        killAMT = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        save.windowOpen = true;
        save.goldcoin = 120;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        }
	private void Update () {

        // Ticks at most once a second and stops while a window is open or play is paused. From
        // 300, the display reaches 0S after 300 ticks.
        if (Time.time > nexttime && !save.windowOpen&&!UIPublic.zanting)
        {
            nexttime = Time.time + 1f;
            time = time + -1;
        }
        kill.text = killAMT + "/360";
        timeDis.text = time.ToString() + "S";
        // While the wave index is 5, urdl1 is pushed to z 5000 and urdl2 is brought to z 0.
        if (BaseController.boCiIndex == 5)
        {
            urdl1.transform.position = new Vector3(urdl1.transform.position.x, urdl1.transform.position.y, 5000);
            urdl2.transform.position = new Vector3(urdl2.transform.position.x, urdl2.transform.position.y, 0);
        }
        // No life check here: the level ends by clock or by cleared waves, and isover keeps over()
        // to one call.
        if (time == 0 || (BaseController.isOver && BaseGuaiWu.sumCount == 0))
        {
            if (isover == false)
            {
                over();
                isover = true;
            }
        }
        if (Input.GetKey(KeyCode.Escape)&&!save.windowOpen)
        {
            quit = true;
        }
        // Sets the spawn flag every frame the count is below 10; OnGUI draws no spawn button in
        // this level.
        if(BaseGuaiWu.sumCount < 10)
        {
            BaseGuaiWu.isChuguai = true;
        }
        if (quit)
        {
            zanting.transform.position = new Vector3(0, 0, 0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }
    }
    /// <summary>
    /// Fewer than 300 kills shows Failure and leaves star at 0, so nothing is paid or saved. The
    /// thresholds stack: 350 kills plays star01 and star02 for star 2, and 360 or more gives 3.
    /// </summary>
    private void over()
    {
        save.windowOpen = true;
        if (killAMT < 300)
        {
            Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
        }
        if (killAMT > 299)
        {
            renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);
            star01.animation.Play("star01");
            StartCoroutine(star01sound());
            star = 1;
        }
     
        if (killAMT > 339)
        {
            star02.animation.Play("star02");
            StartCoroutine(star02sound());
            star = 2;
        }
        if (killAMT > 359)
        {
            star03.animation.Play("star03");
            StartCoroutine(star03sound());
            star = 3;
        }  if(star == 2)
        {
            tili2.animation.Play("TiLi1");
            ZS2.animation.Play("reward");
            save.TiLi = save.TiLi + 2;
            save.zs = save.zs + save.reward1;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            PlayerPrefs.SetInt("zs", save.zs);
        }
        else if(star == 3)
        { 
            tili5.animation.Play("TiLi1");
            ZS3.animation.Play("reward");
            save.TiLi = save.TiLi + 5;
            save.zs = save.zs + save.reward2;
            PlayerPrefs.SetInt("zs", save.zs);
            PlayerPrefs.SetInt("TiLi", save.TiLi);
        }
        // s25 only rises; a lower or equal count is not stored.
        if (CustomStars.s25 < star)
        {
            PlayerPrefs.SetInt("s25", star);
            CustomStars.starAll();
        }
    }
    /// <summary>
    /// With under 5 save.TiLi, play returns to scene 0. Otherwise 5 is paid and saved (9 becomes
    /// 4), BaseController.restart runs and this level's UIdaoju POS values are set.
    /// </summary>
    public void ONStart()
    {
        if (save.TiLi < 5)
        {
            Application.LoadLevel(0);
            background.CurrentPos = -201;
            return;
        }

        UIdaoju.daojuok = true;
        save.windowOpen = false;
        renwuban.transform.position = new Vector3(-3000, 0, 0);
        save.TiLi += -5;
        PlayerPrefs.SetInt("TiLi", save.TiLi);
        BaseController.restart();
        UIdaoju.POS1 = 1;
        UIdaoju.POS2 = 2;
        UIdaoju.POS3 = 4;
        UIdaoju.POS4 = 5;
        UIdaoju.POS5 = 6;
        UIdaoju.POS6 = 9;
        UIdaoju.POS7 = 1;
    }
    public void ONShangJi()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
        background.CurrentPos = -201;
    }
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(25);
    }
    /// <summary>
    /// Goes back to scene 0 with background.CurrentPos -402 rather than loading another level
    /// scene.
    /// </summary>
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
        background.CurrentPos = -402;
    }
    public void ONquit()
    {
        quit = true;
    }
    private void OnApplicationFocus(bool focusStatus)
    {
        if (!save.windowOpen)
        {
            quit = true;
        }
    }
    private GUIStyle style = new GUIStyle();
    private void OnGUI()
    {
        GUI.skin = customSkin;
    }
    public GameObject ZS2;
    public GameObject ZS3;
    public GameObject urdl1;
    public GameObject urdl2;
    public GameObject zanting;
    /// <summary>
    /// quit must be cleared first, or Update reopens zanting on the next frame.
    /// </summary>
    public void ONjixu()
    {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }
    IEnumerator star01sound()
    {
        yield return new WaitForSeconds(0.5f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star02sound()
    {
        yield return new WaitForSeconds(1f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star03sound()
    {
        yield return new WaitForSeconds(1.5f);
        sound.GetComponent<audio00>().start.Play();
    }
}
