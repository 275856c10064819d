/*
 * Drives one level's flow. Start shows the renwuban panel, ONStart spends 5 save.TiLi to begin
 * play, Update watches save.life, the end of waves and pause input each frame, and over() scores
 * stars and rewards once. Panels are shown or hidden by moving them to x 0 or far off screen.
 * While save.windowOpen is true, the spawn button, Escape pause and focus pause are all held off.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan023 : MonoBehaviour {
 public GUISkin customSkin;
    /// <summary>
    /// Keeps over() to one call per scene load, since its trigger stays true on every later frame.
    /// </summary>
    private bool isover = false;
    private bool quit = false;

    public Transform dong1;

    private GameObject sound;


    /// <summary>
    /// Static, so it survives scene loads and Start zeroes it. The third star needs it below 3.
    /// </summary>
    public static float FWJSamt = 0;

    private void Start () {
        FWJSamt = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        save.windowOpen = true;
        save.goldcoin = 120;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        }

    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    private int star = 0;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;

	private void Update () {

        FWamt.text = FWJSamt + "";

        // Runs every frame: life below 1 moves Failure to x 0 and pauses play; otherwise the panel
        // is parked at x 5000.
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
        
        // The life test keeps a lost run from also reaching over().
        if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && isover == false&& save.life > 0)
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
    /// Each later test overwrites star. Life 12 with FWJSamt 1 gives 3 stars. Life 5 with FWJSamt 2
    /// gives 2 through the else branch. Life 12 with FWJSamt 4 gives 2. The chimes wait 0.5, 1 and
    /// 1.5 s so they follow their animations.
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
        if (FWJSamt < 3)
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
        // One star pays nothing. Two or three stars add to save.TiLi and save.zs and store both
        // values at once.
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
        // Stores only a better result: with s23 at 2 and star 3, it saves 3.
        if (CustomStars.s23 < star)
        {
            PlayerPrefs.SetInt("s23", star);
            CustomStars.starAll();
        }
    }
    /// <summary>
    /// With under 5 save.TiLi, scene 0 loads instead. Otherwise 5 is paid and saved (7 becomes 2)
    /// before BaseController.restart runs and this level's UIdaoju POS values are set.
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
        renwuban.transform.position = new Vector3(-2000, 0, 0);
        save.TiLi += -5;
        PlayerPrefs.SetInt("TiLi", save.TiLi);
        BaseController.restart();
        UIdaoju.POS1 = 1;
        UIdaoju.POS2 = 1;
        UIdaoju.POS3 = 2;
        UIdaoju.POS4 = 6;
        UIdaoju.POS5 = 8;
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
        Application.LoadLevel(23);
    }
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(24);
    }
    public void ONquit()
    {
        quit = true;
    }
    /// <summary>
    /// focusStatus is ignored, so gaining or losing focus both pause when no window is open.
    /// </summary>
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

    public Text FWamt;
    private void OnGUI()
    {
        GUI.skin = customSkin;

        // y is flipped because screen points count from the bottom and GUI rects from the top. The
        // square button is Screen.width / 10 wide, so 128 px on a 1280-wide screen.
        Vector3 dong1s1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        Vector3 dong11 = new Vector3(dong1s1.x, Screen.height - dong1s1.y, 0);

        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount<50)
        {
            if (GUI.Button(new Rect(dong11.x, dong11.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;

            }
        }    
    }
    public GameObject ZS2;
    public GameObject ZS3;

    public GameObject zanting;
    /// <summary>
    /// Clears quit first; otherwise Update would move the zanting panel back on the next frame.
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
