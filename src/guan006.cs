/*
 * Handles a level whose goal is 100 kills, counted in killamt, with spawn buttons at three points.
 * Start sets 150 gold, shows the task panel and zeroes killamt; ONStart charges 5 TiLi, restarts
 * play and sets four UIdaoju slot values. Update writes killamt/100, shows Failure while life is
 * under 1, calls over() once after the wave is cleared alive, and holds the pause panel while quit
 * is set. over() turns life and kills into 1 to 3 stars, pays TiLi and zs for 2 or 3, and saves a
 * better grade as "s6". The static save.windowOpen gates spawning and Escape for every panel.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan006 : MonoBehaviour {
    public GUISkin customSkin;
	private GUIStyle style = new GUIStyle();
    /// <summary>
    /// Latch ensuring over() runs and pays out at most once per scene load.
    /// </summary>
    private bool isover;
    /// <summary>
    /// Pause request kept set until ONjixu, so the pause panel is re-shown each frame.
    /// </summary>
    private bool quit;
    public Transform dong1;
    public Transform dong2;
    public Transform dong3;
    GameObject sound;
    /// <summary>
    /// Kill count toward the goal of 100; it is static so other code can add to it, and Start
    /// zeroes it because statics survive a scene reload.
    /// </summary>
    public static float killamt = 0;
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
    public GameObject zanting;
    // Use this for initialization
    void Start () {
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();//播放背景音乐
        // Counts the task panel as an open window, so spawn buttons and Escape stay off until
        // ONStart.
        save.windowOpen = true;
        save.goldcoin = 150;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        killamt = 0;
    }
	
	// Update is called once per frame
	void Update () {
            kill.text = killamt + "/100";
            // Because this runs every frame, Failure stays shown and the game paused for as long
            // as life remains under 1.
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
            // The wave must be over with no monsters left and life above 0; setting isover right
            // after stops repeat calls.
            if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover&&save.life>0) {
                over();
                isover = true;
            }
            // Once quit is set, windowOpen turns true and this branch stops firing for a held key.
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
    /// Later tests overwrite earlier ones: life above 9 lifts 1 star to 2, and 100 kills give 3
    /// with life above 9 or 2 otherwise. For example, life 20 with 100 kills gives 3 stars, +5 TiLi
    /// and reward2; life 6 with 100 kills gives 2 stars and reward1; life 6 with 99 kills gives 1
    /// star and no reward.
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
        if (killamt > 99)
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
        // New TiLi and zs totals go straight to PlayerPrefs; the 1-star case leaves them
        // unchanged.
        if (star == 2)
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
        // Only a grade above the stored CustomStars.s6 is saved, after which CustomStars.starAll
        // runs.
        if (CustomStars.s6 < star)
        {
            PlayerPrefs.SetInt("s6", star);
            CustomStars.starAll();
        }
    }

    public void ONStart()
    {
        // At least 5 TiLi is needed to play. Otherwise the game goes back to scene 0 with
        // background.CurrentPos at 0; with enough, e.g. 5 drops to 0.
        if (save.TiLi < 5)
        {
            Application.LoadLevel(0);//重新加载背景，并且让主界面背景位置归零
            background.CurrentPos = 0;
        }
        else
        {
            UIdaoju.daojuok =true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            BaseController.restart();
            // Unlike the other levels' start handlers, this one also assigns POS2.
            UIdaoju.POS2 = 1;
            UIdaoju.POS3 = 2;
            UIdaoju.POS4 = 4;
            UIdaoju.POS5 = 6;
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
        Application.LoadLevel(6);//重新启动当前场景
    }
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        // Loads scene 7, the one after this level's index 6.
        Application.LoadLevel(7);
    }
    public void ONquit()
    {
        quit = true;
    }
    void OnApplicationFocus(bool focusStatus)
    {
        // focusStatus is unused, so any focus change pauses, but only while no window is open.
        if (!save.windowOpen)
        {
            quit = true;
        }
    }
    void OnGUI()//让按钮在对象头顶显示
    {
		GUI.skin = customSkin;
        // Screen y counts from the bottom while GUI y counts from the top, so each point is
        // flipped: with height 600, y 150 becomes 450.
        Vector3 pos311 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        Vector3 pos211 = new Vector3(pos311.x, Screen.height - pos311.y, 0);
        Vector3 pos322 = Camera.main.WorldToScreenPoint(dong2.transform.position);
        Vector3 pos212 = new Vector3(pos322.x, Screen.height - pos322.y, 0);
        Vector3 pos323 = Camera.main.WorldToScreenPoint(dong3.transform.position);
        Vector3 pos213 = new Vector3(pos323.x, Screen.height - pos323.y, 0);
        // Spawning is offered only when no spawn is pending, the wave is running, no window is
        // open and fewer than 50 monsters exist.
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver&&!save.windowOpen && BaseGuaiWu.sumCount < 50)
        {

			// Squares Screen.width/10 wide with their top-left at each point; any of the three
			// sets the spawn flag, which hides all three next pass.
			if (GUI.Button(new Rect(pos211.x, pos211.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(pos212.x, pos212.y, Screen.width / 10f, Screen.width / 10f),  ROut))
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
    /// Leaves the pause: clears quit, windowOpen and UIPublic.zanting, and moves the pause panel
    /// out to x=-3000.
    /// </summary>
    public void ONjixu()
    {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }
    /// <summary>
    /// Waits of 0.5, 1 and 1.5 seconds in the three coroutines keep the star sounds from
    /// overlapping.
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
