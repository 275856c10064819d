/*
 * Runs this level's flow: intro panel, start, live checks, scoring and exit, all shared through
 * static flags. Start shows the task panel with windowOpen set. ONStart charges TiLi and restarts
 * play. Update watches save.life for failure and the controller and monster count for a win, then
 * runs over once. OnGUI draws two spawn buttons, one at dong1 and one at dong2, that both raise
 * the same isChuguai flag. Pause comes from Escape, ONquit or focus changes, and ONjixu resumes.
 */
using UnityEngine;
using System.Collections;

public class guan033 : MonoBehaviour {

    GUIStyle style = new GUIStyle();
    public GUISkin customSkin;
    /// <summary>
    /// Set after over runs so the reward is granted once per load.
    /// </summary>
    bool isover;

    /// <summary>
    /// While this is true, Update holds the pause panel on screen.
    /// </summary>
    bool quit = false;

    public Transform dong1;
    public Transform dong2;
    GameObject sound;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    /// <summary>
    /// Left at the highest threshold life passed in over.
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
        // The window flag starts up, so spawning and pausing wait for ONStart.
        save.windowOpen = true;
        // Starting gold for this level.
        save.goldcoin = 150;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;   
    }
    
    // Update is called once per frame
    void Update () {
        // Failure: pause and panel at x 0 whenever life is below 1; otherwise the panel stays at x
        // 5000.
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
        // Needs the level over, zero monsters and a live player; isover prevents repeats.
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
    /// Stars here depend on life alone. Above 0 gives 1, above 4 gives 2 and above 9 gives 3, with
    /// each check overwriting the last. For example, life 7 gives 2 and life 10 gives 3.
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
        // Two stars pay 2 TiLi and reward1, three pay 5 TiLi and reward2, and one star pays
        // nothing. Each total is stored in PlayerPrefs.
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
        // The "s33" best is updated only when the new count is higher, followed by starAll.
        if (CustomStars.s33 < star)
        {
            PlayerPrefs.SetInt("s33", star);
            CustomStars.starAll();
        }
    }
    /// <summary>
    /// Below 5 TiLi, the player goes to scene 0. Otherwise 5 TiLi are spent and saved, the panel
    /// leaves and the controller restarts. POS6 is not assigned here, so it keeps whatever static
    /// value it already had.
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
            UIdaoju.POS2 = 2;
            UIdaoju.POS3 = 4;
            UIdaoju.POS4 = 6;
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
    /// Loads build index 33.
    /// </summary>
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(33);
    }
    /// <summary>
    /// Loads build index 34.
    /// </summary>
    public void ONNextCustom() {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(34);
    }
    public void ONquit() {
        quit = true;
    }
    /// <summary>
    /// Both world points are converted to screen space and their y flipped, since GUI counts from
    /// the top. On a 720-high screen, y 200 becomes 520. Each button is Screen.width/10 square, and
    /// either click sets isChuguai, which hides both buttons.
    /// </summary>
    void OnGUI()
    {
        GUI.skin = customSkin;
        Vector3 dongPos = Camera.main.WorldToScreenPoint(dong1.position);
        Vector3 labPos = new Vector3(dongPos.x, Screen.height - dongPos.y, 0);
        Vector3 dongPos1 = Camera.main.WorldToScreenPoint(dong2.position);
        Vector3 labPos1 = new Vector3(dongPos1.x, Screen.height - dongPos1.y, 0);
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50)
        {
            if (GUI.Button(new Rect(labPos.x, labPos.y, Screen.width / 10f, Screen.width / 10f), LOut))//左翻
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(labPos1.x, labPos1.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
        }

    }

    /// <summary>
    /// Resetting quit is what stops Update from reopening the pause panel.
    /// </summary>
    public void ONjixu() {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }

    /// <summary>
    /// Gaining or losing focus pauses alike, but only when no panel is already up.
    /// </summary>
    void OnApplicationFocus(bool focusStatus)
    {
        if (!save.windowOpen)
        {
            quit = true;
        }
    }

    /// <summary>
    /// Delays of 0.5, 1.0 and 1.5 s space out the star sounds.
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
