/*
 * Manages one level's lifecycle through static flags shared with other scripts. Start opens the
 * task panel and sets gold. ONStart pays 5 TiLi and restarts play. Each Update shows the failure
 * panel when lives run out, or calls over once when the wave ends with the player alive. A single
 * spawn button is drawn at dong1 in OnGUI. Pause is raised by Escape, ONquit or focus changes and
 * lifted by ONjixu.
 */
using UnityEngine;
using System.Collections;

public class guan034 : MonoBehaviour {

    GUIStyle style = new GUIStyle();
    public GUISkin customSkin;
    /// <summary>
    /// Keeps over to one run per load.
    /// </summary>
    bool isover;

    /// <summary>
    /// When true, the pause panel is kept on screen each frame.
    /// </summary>
    bool quit = false;


    public Transform dong1;
    public Transform dong2;
    GameObject sound;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    /// <summary>
    /// Holds the highest life threshold passed in over.
    /// </summary>
    int star;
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

    // Use this for initialization
    void Start () {
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        // Open-window state at load keeps spawning and pausing off until ONStart.
        save.windowOpen = true;
        // Starting gold for this level.
        save.goldcoin = 180;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;   
    }
    
    // Update is called once per frame
    void Update () {
        // While life is below 1, the game stays paused with the failure panel at x 0; otherwise
        // the panel waits at x 5000.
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
        // Scoring fires once, when the level is over, no monsters remain and life is above 0.
        if (BaseController.isOver && BaseGuaiWu.sumCount == 0 &&!isover && save.life>0)
        {
            over();
            isover = true;
        }


        if (Input.GetKey(KeyCode.Escape))
        {
            if (!save.windowOpen)
            {
                quit = true;
            }
        }
        if (quit)
        {
            zanting.transform.position = new Vector3(0, 0, 0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }
    }

    /// <summary>
    /// Life alone picks the count: above 0 gives 1, above 4 gives 2 and above 9 gives 3. For
    /// example, life 4 gives 1 star and no reward, and life 5 gives 2.
    /// </summary>
    private void over()
    {
        save.windowOpen = true;
        renwuOK.transform.position = new Vector3(0, renwuOK.transform.position.y ,0);
        if (save.life > 0)
        {
            star01.animation.Play("star01");
            star = 1;
            StartCoroutine(star01sound());
        }
       
        if (save.life > 4)
        {
            star02.animation.Play("star02");
            star = 2;
            StartCoroutine(star02sound());
        }
       

        if (save.life > 9)
        {
                star03.animation.Play("star03");
                star = 3;
                StartCoroutine(star03sound());
        }
        // Two stars add 2 TiLi and reward1, three add 5 TiLi and reward2, and both totals are
        // saved.
        if (star == 2)
        {
            tili2.animation.Play("TiLi1");
            ZS2.animation.Play("reward");
            save.TiLi += 2;
            save.zs += save.reward1;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            PlayerPrefs.SetInt("zs", save.zs);
        }else if(star==3)
        {
            tili5.animation.Play("TiLi1");
            ZS3.animation.Play("reward");
            save.TiLi += 5;
            save.zs += save.reward2;
            PlayerPrefs.SetInt("zs", save.zs);
            PlayerPrefs.SetInt("TiLi", save.TiLi);
        }
        // "s34" is overwritten only by a better count, then starAll is called.
        if (CustomStars.s34 < star)
        {
            PlayerPrefs.SetInt("s34", star);
            CustomStars.starAll();
        }
    }
    /// <summary>
    /// Below 5 TiLi, the player returns to scene 0. Otherwise the cost is paid and saved and the
    /// controller restarts. POS2 and POS6 are not assigned here and keep their prior static values.
    /// </summary>
    public void ONStart() {
        if (save.TiLi < 5)
        {
            Application.LoadLevel(0);
            background.CurrentPos = -402;
        }
        else {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            BaseController.restart();
            UIdaoju.POS1 = 1;
            UIdaoju.POS3 = 7;
            UIdaoju.POS4 = 8;
            UIdaoju.POS5 = 9;
            UIdaoju.POS7 = 1;
        }
    }

    public void ONShangJi()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
        background.CurrentPos = -402;
    }
    /// <summary>
    /// Loads build index 34.
    /// </summary>
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(34);
    }
    /// <summary>
    /// Loads build index 35.
    /// </summary>
    public void ONNextCustom() {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(35);
    }
    public void ONquit() {
        quit = true;
    }
    /// <summary>
    /// One button, using the ROut texture, follows dong1. Its y is flipped from screen to GUI space
    /// and it is Screen.width/10 square. It shows only while no spawn is active, the level runs, no
    /// panel is open and fewer than 50 monsters exist.
    /// </summary>
    void OnGUI()
    {
        GUI.skin = customSkin;
        Vector3 dongPos = Camera.main.WorldToScreenPoint(dong1.position);
        Vector3 labPos = new Vector3(dongPos.x, Screen.height - dongPos.y, 0);
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50)
        {
            if (GUI.Button(new Rect(labPos.x, labPos.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
        }

    }

    /// <summary>
    /// quit must go false before Update runs again, or the pause panel returns.
    /// </summary>
    public void ONjixu() {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }

    /// <summary>
    /// Either direction of focus change pauses the game when no panel is open.
    /// </summary>
    void OnApplicationFocus(bool focusStatus)
    {
        if (!save.windowOpen)
        {
            quit = true;
        }
    }

    /// <summary>
    /// The 0.5, 1.0 and 1.5 s waits play the star sounds in sequence.
    /// </summary>
    IEnumerator star01sound()
    {
        yield return new WaitForSeconds(0.5f);
        sound.GetComponent<audio00>().start.Play();
    }

    IEnumerator star02sound()
    {
        yield return new WaitForSeconds(1.0f);
        sound.GetComponent<audio00>().start.Play();
    }

    IEnumerator star03sound()
    {
        yield return new WaitForSeconds(1.5f);
        sound.GetComponent<audio00>().start.Play();
    }

}
