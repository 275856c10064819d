/*
 * Runs one level from task panel to result screen. Start resets shared static state and shows the
 * task panel renwuban, then ONStart spends 5 TiLi and calls BaseController.restart to begin play.
 * OnGUI draws spawn buttons over dong1 and dong2 that set BaseGuaiWu.isChuguai. Each frame, Update
 * shows Failure while save.life is below 1, calls over() once when the wave has ended with no
 * monsters left, and shows the pause panel while quit is set. save.windowOpen is the shared flag
 * that disables spawn buttons and Escape while any panel is up.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan003 : MonoBehaviour {
    public GUISkin customSkin;
	private GUIStyle style = new GUIStyle();
    /// <summary>
    /// Set after the first over() call and not cleared here, so results and rewards are paid once
    /// per scene load.
    /// </summary>
    private bool isover;
    /// <summary>
    /// Set by Escape, ONquit or a focus change; while it stays true, Update re-shows the pause
    /// panel every frame until ONjixu clears it.
    /// </summary>
    private bool quit;
    public Transform dong1;
    public Transform dong2;
    GameObject sound;
    /// <summary>
    /// Goal progress, shown as eAmt/2 and tested in over(). It is static so other code can raise
    /// it, and static values outlive a scene reload, so Start must zero it.
    /// </summary>
    public static float eAmt = 0;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;
    public GameObject ZS2;
    public GameObject ZS3;
    /// <summary>
    /// Result of over(), from 1 to 3; it stays 0 if over() never runs.
    /// </summary>
    int star;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;
    public Texture ROut;
    public Texture LOut;
    public Text Eamt;
    public GameObject zanting;
    /// <summary>
    /// Hint stage for the finger: at 0 OnGUI holds it at pos01, and at 1 (after a spawn click)
    /// Update moves it to pos02.
    /// </summary>
    public static int help;
    public GameObject finger;
    public Transform pos01;
    public Transform pos02;
    // Use this for initialization
    void Start () {
        help = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();//播放背景音乐
        // A window counts as open until ONStart moves the task panel away, so spawn buttons and
        // Escape stay inactive before play.
        save.windowOpen = true;
        save.goldcoin = 60;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        eAmt = 0;
        // Clears a spawn flag left set by an earlier run, since the static survives the scene
        // load.
        BaseGuaiWu.isChuguai=false;
    }
	
	// Update is called once per frame
	void Update () {
            if (help==1)
            {
                finger.transform.position = pos02.transform.position;
            }
            // Tested every frame, so Failure stays shown and the game stays paused for as long as
            // life is below 1.
            if (save.life<1)
            {
                save.windowOpen = true;
                UIPublic.zanting = true;
                Failure.transform.position = new Vector3(0, Failure.transform.position.y, 0);
            }
            else
            {
                Failure.transform.position = new Vector3(5000, Failure.transform.position.y, 0);
            }
            // The wave must be over, no monsters left and the player alive; isover blocks a second
            // call on the next frames.
            if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover&&save.life>0) {
                over();
                isover = true;
            }
            Eamt.text = eAmt + "/2";
            // Once quit is set, the block below sets windowOpen, so later frames of a held key no
            // longer enter here.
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
    /// Later tests overwrite earlier ones: life above 0 gives 1 star, life above 9 gives 2, and
    /// eAmt above 1 gives 3 with life above 9 or else 2. For example, life 12 with eAmt 2 gives 3
    /// stars, +5 TiLi and reward2; life 5 with eAmt 2 gives 2 stars, +2 TiLi and reward1; life 5
    /// with eAmt 0 gives 1 star and nothing.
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
        if (eAmt > 1)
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
        // Each total is written to PlayerPrefs right after it changes so it persists; a 1-star
        // result pays nothing.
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
        // Stores the result only if it beats the saved CustomStars.s3, then calls
        // CustomStars.starAll.
        if (CustomStars.s3 < star)
        {
            PlayerPrefs.SetInt("s3", star);
            CustomStars.starAll();
        }
    }
    public void ONStart()
    {
        // Below 5 TiLi the level cannot start and the game returns to scene 0; otherwise 5 is
        // spent, e.g. 7 becomes 2.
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
            UIdaoju.POS3 = 1;
            UIdaoju.POS4 =2;
            UIdaoju.POS5 = 3;
            // Puts the finger hint back to its first stage for the restarted run.
            help = 0;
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
        Application.LoadLevel(3);//重新启动当前场景
    }
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        // Loads the scene after this level's replay index 3.
        Application.LoadLevel(4);
    }
    void OnGUI()
    {
		GUI.skin = customSkin;
        // WorldToScreenPoint measures y from the bottom and GUI from the top, so y is flipped:
        // with height 720, screen y 100 becomes 620.
        Vector3 pos311 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        Vector3 pos211 = new Vector3(pos311.x, Screen.height - pos311.y, 0);
        Vector3 pos322 = Camera.main.WorldToScreenPoint(dong2.transform.position);
        Vector3 pos212 = new Vector3(pos322.x, Screen.height - pos322.y, 0);
        // Buttons show only while no spawn is pending, the wave is running, no window is open and
        // sumCount is under 50; otherwise the finger goes to pos02.
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver&&!save.windowOpen&&BaseGuaiWu.sumCount<50)
        {
            if (help==0)
            {
                finger.transform.position = pos01.transform.position;
            }
            // Each button is a square Screen.width/10 wide (128 at width 1280), with its top-left
            // at the spawn point. Both buttons flag a spawn and advance the hint.
            if (GUI.Button(new Rect(pos211.x, pos211.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
                help = 1;
            }
            if (GUI.Button(new Rect(pos212.x, pos212.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;
                help = 1;
            }
        }
        else
        {
            finger.transform.position = pos02.transform.position;
        }
    }
    /// <summary>
    /// The resume button clears quit and both pause flags, then moves the pause panel away from
    /// x=0.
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
        // focusStatus is not read, so both losing and regaining focus pause the game, but only
        // while no window is open.
        if (!save.windowOpen)
        {
            quit = true; 
        }
    }
    /// <summary>
    /// The delays of 0.5, 1 and 1.5 seconds in the three coroutines make the sounds for stars one,
    /// two and three play in turn.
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
