/*
 * Controls one level with a two-part goal counted in jiaoAmt. Start zeroes the counter, sets 70
 * gold and shows the task panel, and ONStart spends 5 TiLi to restart play. While the wave runs,
 * OnGUI offers spawn buttons at dong1 and dong2. Update refreshes the counter, shows Failure while
 * life is under 1, runs over() once when the wave is cleared alive, and holds the pause panel up
 * while quit is set. over() grades 1 to 3 stars, pays TiLi and zs for 2 or 3, and keeps the best
 * grade in "s4". save.windowOpen is shared by all panels and blocks input.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class guan004 : MonoBehaviour {
    public GameObject zanting;
    public GUISkin customSkin;
	private GUIStyle style = new GUIStyle();
    /// <summary>
    /// Keeps over() from running, and paying rewards, more than once per scene load.
    /// </summary>
    private bool isover;
    /// <summary>
    /// Latches a pause request; only ONjixu resets it.
    /// </summary>
    private bool quit;
    public Transform dong1;
    public Transform dong2;
    GameObject sound;
    /// <summary>
    /// Static so other code can add to it; Start resets it because the value would otherwise carry
    /// over between scene loads.
    /// </summary>
    public static float jiaoAmt = 0;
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
    public Text Jiaoamt;
    public GameObject ZS2;
    public GameObject ZS3;
    // Use this for initialization
    void Start () {
        jiaoAmt = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();//播放背景音乐
        // Marks a window as open so that spawning and Escape wait until ONStart hides the task
        // panel.
        save.windowOpen = true;
        save.goldcoin = 70;
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;
        // Clears a spawn flag that may remain from an earlier run.
        BaseGuaiWu.isChuguai=false;
    }
	
	// Update is called once per frame
	void Update () {

            Jiaoamt.text = jiaoAmt + "/2";
            // This is a per-frame test, not an event, so the failure state holds while life stays
            // below 1.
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
            // Needs the wave finished, a monster count of 0 and life above 0; the isover latch
            // keeps later frames from repeating over().
            if (BaseController.isOver && BaseGuaiWu.sumCount == 0 && !isover&&save.life>0) {
                over();
                isover = true;
            }
            // Holding Escape reads true every frame, but after the first frame windowOpen is set
            // and this check fails.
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
    /// Each star test overwrites the last. With life 15 and jiaoAmt 2 the result is 3 stars, +5
    /// TiLi and reward2. With life 8 and jiaoAmt 2 it is 2 stars, +2 TiLi and reward1. With life 8
    /// and jiaoAmt 1 it is 1 star with no reward.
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
        if (jiaoAmt > 1)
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
        // The new TiLi and zs totals are saved to PlayerPrefs at once; the 1-star case saves
        // neither.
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
        // Saves under "s4" only when this grade beats the stored CustomStars.s4.
        if (CustomStars.s4 < star)
        {
            PlayerPrefs.SetInt("s4", star);
            CustomStars.starAll();
        }
    }
    public void ONStart()
    {
        // Starting costs 5 TiLi. With less, the game goes back to scene 0 and resets
        // background.CurrentPos; with enough, e.g. 9 becomes 4.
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
            UIdaoju.POS4 = 2;
            UIdaoju.POS5 = 4;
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
        // Index 4 is this level's own scene.
        Application.LoadLevel(4);//重新启动当前场景
    }
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        // The next level is scene 5.
        Application.LoadLevel(5);
    }
    void OnGUI()
    {
		GUI.skin = customSkin;
        // Screen y is flipped into GUI space (top-left origin): at height 1080, a point at y 300
        // draws at 780.
        Vector3 pos311 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        Vector3 pos211 = new Vector3(pos311.x, Screen.height - pos311.y, 0);
        Vector3 pos322 = Camera.main.WorldToScreenPoint(dong2.transform.position);
        Vector3 pos212 = new Vector3(pos322.x, Screen.height - pos322.y, 0);
        // Spawning is offered only while nothing is spawning, the wave is not over, no panel is
        // open and fewer than 50 monsters exist.
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver&&!save.windowOpen && BaseGuaiWu.sumCount < 50)
        {
            // Square buttons Screen.width/10 wide with their top-left at each spawn point. Either
            // button sets isChuguai, which hides both on the next GUI pass.
            if (GUI.Button(new Rect(pos211.x, pos211.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(pos212.x, pos212.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
        }
    }
    /// <summary>
    /// Resumes the game by clearing the pause latch and flags and moving the pause panel away.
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
        // Pauses on any focus change, whatever focusStatus says, unless a window is already open.
        if (!save.windowOpen)
        {
            quit = true;
        }
    }
    /// <summary>
    /// The three coroutines wait 0.5, 1 and 1.5 seconds so the star sounds follow one after
    /// another.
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
