/*
 * Runs the same level flow as guan023, adding a one-time help step and a kill target of 40. Start
 * resets help and killamt. Update spawns szsCard and its effect at helpPOS when wave index 5
 * arrives, shows helpban when help reaches 2, updates the kill text, and checks for loss, win and
 * pause. Two spawn buttons are drawn, one over dong1 and one over dong2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan024 : MonoBehaviour {
    public GUISkin customSkin;
    private bool isover = false;
    private bool quit = false;

    public Transform dong1;
    public Transform dong2;
    private GameObject sound;

    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    private int star = 0;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;

    /// <summary>
    /// Static, so it outlives scene loads and Start zeroes it. over() compares it against 40.
    /// </summary>
    public static float killamt = 0;

    private void Start () {
        help = 0;
        killamt = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        save.windowOpen = true;
        save.goldcoin = 90;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        }
    /// <summary>
    /// Help state: 0 before wave 5, 1 once the card is spawned, 2 to request the helpban panel, and
    /// 3 after the panel is shown. This class never assigns 2 itself; it only reacts to it.
    /// </summary>
    public static int help;
    public Transform helpPOS;
    public GameObject szsCard;
    public GameObject szsCardFX;
    public GameObject helpban;
    public Text kill;
    private void Update () {
        // Moving help to 1 stops the card from being spawned again on every later frame of wave 5.
        if (BaseController.boCiIndex == 5 && help == 0)
        {
            Instantiate(szsCard, helpPOS.transform.position, helpPOS.transform.rotation);
            Instantiate(szsCardFX, helpPOS.transform.position, helpPOS.transform.rotation);
            help = 1;
        }
        // Setting 3 at once makes the panel show and pause only one time.
        if (help == 2)
        {
            helpban.transform.position = new Vector3(0, helpban.transform.position.y, 0);
            save.windowOpen = true;
            UIPublic.zanting = true;
            help = 3;
        }

        kill.text = killamt + "/40";
        
        if (save.life < 1)
        {
            save.windowOpen = true;
            UIPublic.zanting = true;
            Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
        }
        else
        {
            Failure.transform.position = new Vector3(5000, Failure.transform.position.y, 0);
        }
        
        // A win needs waves over, no count left, the latch clear and life above 0.
        if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false && save.life > 0)
        {
            over();
            isover = true;
        }
        if (Input.GetKey(KeyCode.Escape) && !save.windowOpen)
        {
            quit = true;
        }
        if (quit)
        {
            zanting.transform.position = new Vector3(0, 0, 0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }
    }
    /// <summary>
    /// Life above 0 gives one star and above 9 gives two. A killamt of 40 or more makes it three
    /// when life is above 9, or two otherwise. Life 6 with 41 kills gives 2, life 15 with 30 kills
    /// gives 2, and life 15 with 40 kills gives 3.
    /// </summary>
    private void over()
    {
        save.windowOpen = true;
        renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y, 0);
        if (save.life > 0)
        {
            star01.animation.Play("star01");
            star = 1;
            StartCoroutine(star01sound());
        }

        if (save.life > 9)
        {
            star02.animation.Play("star02");
            star = 2;
            StartCoroutine(star02sound());
        }
        if (killamt > 39)
        {
            if (save.life > 9)
            {
                star03.animation.Play("star03");
                star = 3;
                StartCoroutine(star03sound());
            }
            else
            {
                star02.animation.Play("star02");
                star = 2;
                StartCoroutine(star02sound());
            }
        }
        // Only 2 or 3 stars pay out: +2 or +5 save.TiLi, and save.reward1 or save.reward2 into
        // save.zs, both stored to PlayerPrefs.
        if(star == 2)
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
        // Writes s24 only when the new star count beats it.
        if (CustomStars.s24 < star)
        {
            PlayerPrefs.SetInt("s24", star);
            CustomStars.starAll();
        }
    }
    /// <summary>
    /// Too little save.TiLi sends play to scene 0. Otherwise 5 is paid and saved (5 becomes 0),
    /// then BaseController.restart runs and this level's UIdaoju POS values are set.
    /// </summary>
    public void ONStart()
    {        if (save.TiLi < 5)
        {
            Application.LoadLevel(0);
            background.CurrentPos = -201;
            return;
        }
        UIdaoju.daojuok = true;
        save.windowOpen = false;
        renwuban.transform.position = new Vector3(-2000, 0, 0);
        save.TiLi += -5;
        PlayerPrefs.SetInt("TiLi", save.TiLi);
        BaseController.restart();
        UIdaoju.POS1 = 1;
        UIdaoju.POS2 = 2;
        UIdaoju.POS3 = 3;
        UIdaoju.POS4 = 4;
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
    /// <summary>
    /// Scene 24 reloads this level, so Start resets help and killamt.
    /// </summary>
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(24);
    }
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(25);
    }
    /// <summary>
    /// Undoes what help state 2 set, so Update and the spawn buttons run again.
    /// </summary>
    public void ONhelpClose()
    {
        helpban.transform.position = new Vector3(5000, helpban.transform.position.y, 0);
        save.windowOpen = false;
        UIPublic.zanting = false;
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
    public Texture ROut;
    public Texture LOut;
    /// <summary>
    /// Each point is flipped on y because screen coordinates start at the bottom and GUI
    /// coordinates at the top. Both buttons set the same BaseGuaiWu.isChuguai flag, so both stay
    /// hidden while it is set.
    /// </summary>
    private void OnGUI()
    {
        GUI.skin = customSkin;

        Vector3 dong1s1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        Vector3 dong11 = new Vector3(dong1s1.x, Screen.height - dong1s1.y, 0);

        Vector3 dong2s1 = Camera.main.WorldToScreenPoint(dong2.transform.position);
        Vector3 dong21 = new Vector3(dong2s1.x, Screen.height - dong2s1.y, 0);

        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50)
        {
            if (GUI.Button(new Rect(dong11.x, dong11.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;

            }
            if (GUI.Button(new Rect(dong21.x, dong21.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;

            }
        }
    }

    public GameObject ZS2;
    public GameObject ZS3;

    public GameObject zanting;
    /// <summary>
    /// Clears quit first; otherwise Update would bring zanting back on the next frame.
    /// </summary>
    public void ONjixu()
    {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }
    /// <summary>
    /// Delays of 0.5, 1 and 1.5 s keep each chime behind its star animation.
    /// </summary>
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
