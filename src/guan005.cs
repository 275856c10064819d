/*
 * Drives a level whose goal is 6 kills, counted in DQKillAmt and shown as DQKillAmt/6, with three
 * spawn points. Start resets the counter and spawn flag, sets 55 gold and shows the task panel;
 * ONStart spends 5 TiLi and restarts play. OnGUI draws a button over dong1, dong2 and dong3 while
 * spawning is allowed. Update shows Failure while life is below 1, runs over() once after a
 * cleared wave and keeps the pause panel up while quit is set. over() grades stars from life and
 * kills, pays for 2 or 3, and records the best grade as "s5".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan005 : MonoBehaviour {
    public GameObject zanting;
    public GUISkin customSkin;
    private GUIStyle style = new GUIStyle();
    /// <summary>
    /// One-way latch so over() and its rewards happen once per scene load.
    /// </summary>
    private bool isover;
    /// <summary>
    /// Pause request from Escape, ONquit or a focus change; ONjixu clears it.
    /// </summary>
    private bool quit;
    public Transform dong1;
    public Transform dong2;
    public Transform dong3;
    GameObject sound;
    /// <summary>
    /// Static so other code can count kills into it, and so it persists across scene loads unless
    /// Start zeroes it.
    /// </summary>
    public static float DQKillAmt = 0;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;
    int star;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;
    public Texture ROut;
    public Texture LOut;
    public Text kill;
    public GameObject ZS2;
    public GameObject ZS3;
    // Use this for initialization
    void Start () {
        DQKillAmt = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();//播放背景音乐
        // Leaves a window flagged open until ONStart runs, so spawning and Escape start disabled.
        save.windowOpen = true;
        save.goldcoin = 55;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        DQKillAmt = 0;
        // Resets the spawn flag, whose static value would otherwise carry over from a previous
        // run.
        BaseGuaiWu.isChuguai=false;
    }
	
	// Update is called once per frame
	void Update () {
            kill.text = DQKillAmt + "/6";
            // Re-evaluated every frame, which keeps the game paused and Failure shown while life
            // is below 1.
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
            // Needs the wave finished, no monsters left and the player alive; isover keeps the
            // next frames from calling over() again.
            if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover&&save.life>0) {
                over();
                isover = true;
            }
            // After the first held frame windowOpen becomes true, so Escape stops re-entering
            // here.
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
    /// Stars build up by overwriting: 1 for life above 0, 2 for life above 9, and with at least 6
    /// kills 3 if life is above 9, else 2. For example, life 10 with 6 kills gives 3 stars, +5 TiLi
    /// and reward2; life 4 with 6 kills gives 2 stars and reward1; life 4 with 5 kills gives 1 star
    /// and nothing.
    /// </summary>
    void over()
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
        if (DQKillAmt > 5)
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
        // The totals are persisted to PlayerPrefs right after each change; a 1-star result skips
        // both writes.
        if (star==2)
        {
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
        // Writes "s5" only when this grade beats the saved CustomStars.s5, then calls
        // CustomStars.starAll.
        if (CustomStars.s5 < star)
        {
            PlayerPrefs.SetInt("s5", star);
            CustomStars.starAll();
        }
    }

    public void ONStart()
    {
        // Entry costs 5 TiLi; with fewer the game returns to scene 0, otherwise e.g. 12 drops to 7
        // before BaseController.restart.
        if (save.TiLi < 5)
        {
            Application.LoadLevel(0);//重新加载背景，并且让主界面背景位置归零
            background.CurrentPos = 0;
        }
        else
        {
            UIdaoju.daojuok = true;
            
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            BaseController.restart();
            UIdaoju.POS3 = 2;
            UIdaoju.POS4 = 4;
            UIdaoju.POS5 = 5;
        }
    }
    public void ONShangJi()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);//重新加载背景，并且让主界面背景位置归零
        background.CurrentPos = 0;
    }
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(5);//重新启动当前场景
    }
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        // Moves on to scene 6, one past this level's own index 5.
        Application.LoadLevel(6);
    }
    void OnGUI()
    {
		GUI.skin = customSkin;
        // Each spawn point is turned into a GUI position by flipping y, since screen y counts up
        // from the bottom: height 800 and y 200 give 600.
        Vector3 pos311 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        Vector3 pos211 = new Vector3(pos311.x, Screen.height - pos311.y, 0);
        Vector3 pos322 = Camera.main.WorldToScreenPoint(dong2.transform.position);
        Vector3 pos212 = new Vector3(pos322.x, Screen.height - pos322.y, 0);
        Vector3 pos323 = Camera.main.WorldToScreenPoint(dong3.transform.position);
        Vector3 pos213 = new Vector3(pos323.x, Screen.height - pos323.y, 0);

        // Spawning is allowed only while nothing is spawning, the wave runs, no window is open and
        // sumCount is under 50.
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 50)
        {
            // Each button is a Screen.width/10 square at its point. All three buttons set the same
            // flag, so one click hides them all on the next GUI pass.
            if (GUI.Button(new Rect(pos211.x, pos211.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(pos212.x, pos212.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(pos213.x, pos213.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
        }
    }
    /// <summary>
    /// Ends the pause by clearing quit, windowOpen and UIPublic.zanting, and moves the pause panel
    /// off to x=-3000.
    /// </summary>
    public void ONjixu()
    {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }
    public void ONquit()
    {
        quit = true;
    }
    void OnApplicationFocus(bool focusStatus)
    {
        // Pauses on gaining or losing focus alike, since focusStatus is ignored, but only when no
        // window is already open.
        if (!save.windowOpen)
        {
            quit = true;
        }
    }
    /// <summary>
    /// The 0.5, 1 and 1.5 second waits in the three coroutines space out the three star sounds.
    /// </summary>
    IEnumerator star01sound()//延时播放星星音效
    {
        yield return new WaitForSeconds(0.5f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star02sound()//延时播放星星音效
    {
        yield return new WaitForSeconds(1f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star03sound()//延时播放星星音效
    {
        yield return new WaitForSeconds(1.5f);
        sound.GetComponent<audio00>().start.Play();
    }
}
