/*
 * Runs one level's session through shared static state. Start opens the task panel and seeds gold.
 * Update checks save.life and the end-of-wave flags each frame, either showing the failure panel
 * or running the one-time star scoring in over. The public ON* methods start, pause, resume,
 * replay or leave the level. Panels are shown and hidden by moving them on or off screen.
 * save.windowOpen means a panel is up: it blocks the spawn button in OnGUI and the Escape and
 * focus pause, and each handler that closes a panel clears it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan031 : MonoBehaviour {
    
    GUIStyle style = new GUIStyle();  
    public GUISkin customSkin;  
    /// <summary>
    /// This field is public and static, so its value is shared and survives scene loads, which is
    /// why Start sets it back to 0. It is shown in amt and compared with 3 when stars are scored.
    /// </summary>
    public static float FWamt = 0;
    
    /// <summary>
    /// Latch that stops over from running more than once per load; Update sets it right after the
    /// call.
    /// </summary>
    bool isover;

    /// <summary>
    /// Set by Escape, ONquit or a focus change. While it is true, Update re-shows the pause panel
    /// every frame, so only ONjixu ends the pause.
    /// </summary>
    bool quit = false;
    
    public Transform dong1;

    GameObject sound;
    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    /// <summary>
    /// Set in over, where each passing check overwrites it, so the last one that runs wins.
    /// </summary>
    int star;
    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;
    public Texture ROut;
    public Texture LOut;
    public Text amt;
    public GameObject ZS2;
    public GameObject ZS3;

    public GameObject zanting;

    // Use this for initialization
    void Start () {
        FWamt = 0;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        // Starts with a panel open so the spawn button and the pause stay off until ONStart clears
        // the flag.
        save.windowOpen = true;
        save.goldcoin = 100;
        // Puts the task panel on screen; ONStart moves it out to x -2000.
        renwuban.transform.position = new Vector3(0, 0, 0);
        isover = false;   
    }
    
    // Update is called once per frame
    void Update () {
        amt.text = FWamt+"";
        // Out of lives: the game is flagged paused and the failure panel moves to x 0, keeping its
        // y, on every frame while life stays below 1.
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
        // A win needs the controller's over flag, zero monsters left and a living player; isover
        // blocks repeat scoring on later frames.
        if (BaseController.isOver && BaseGuaiWu.sumCount == 0 &&!isover && save.life>0)
        {
            over();
            isover = true;
        }


        // GetKey fires on every held frame, but the windowOpen check means it only acts while no
        // panel is up.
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
    /// Each check overwrites star, so the highest reached stands. Trace: life 12 with FWamt 1 goes
    /// 1, 2, 3; life 12 with FWamt 5 stops at 2; life 5 with FWamt 2 gets 2 from the else branch;
    /// life 5 with FWamt 4 stays at 1 and earns no reward.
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
        

        if (save.life > 9)
        {
            star02.animation.Play("star02");
            star = 2;
            StartCoroutine(star02sound());
        }

        if (FWamt < 3)
        {
            if (save.life > 9)
            {
                star03.animation.Play("star03");
                star = 3;
                StartCoroutine(star03sound());
            }
            else {
                star02.animation.Play("star02");
                star = 2;
                StartCoroutine(star02sound());
            }
            
        }
        // Only 2 or 3 stars pay out. Two stars give 2 TiLi and reward1 zs, three stars give 5 TiLi
        // and reward2. Both totals go to PlayerPrefs.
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
        // The level's best count is written only when it is beaten, and starAll runs after the
        // write.
        if (CustomStars.s31 < star)
        {
            PlayerPrefs.SetInt("s31", star);
            CustomStars.starAll();
        }
    }
    /// <summary>
    /// Entry costs 5 TiLi. Below that, the player goes to scene 0. Otherwise the cost is paid and
    /// saved, the task panel leaves the screen, the controller restarts and the UIdaoju slots get
    /// this level's values.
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
            UIdaoju.POS2 = 1;
            UIdaoju.POS3 = 6;
            UIdaoju.POS4 = 7;
            UIdaoju.POS5 = 8;
            UIdaoju.POS6 = 9;
            UIdaoju.POS7 = 1;
        }
    }

    /// <summary>
    /// Returns to scene 0 with the same background.CurrentPos as the low-TiLi path in ONStart.
    /// </summary>
    public void ONShangJi()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
        background.CurrentPos = -402;
    }
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(31);
    }
    public void ONNextCustom() {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(32);
    }
    public void ONquit() {
        quit = true;
    }
    /// <summary>
    /// WorldToScreenPoint counts y from the bottom and GUI counts it from the top, so y is flipped:
    /// on a 1080-high screen, y 300 draws at 780. The button is a square Screen.width/10 wide,
    /// anchored at its top-left corner. Clicking sets isChuguai, which hides the button until that
    /// flag is cleared.
    /// </summary>
    void OnGUI()
    {
        GUI.skin = customSkin;
        Vector3 dongPos = Camera.main.WorldToScreenPoint(dong1.position);
        Vector3 labPos = new Vector3(dongPos.x, Screen.height - dongPos.y, 0);
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen&& BaseGuaiWu.sumCount<50)
        {
            if (GUI.Button(new Rect(labPos.x, labPos.y, Screen.width / 10f, Screen.width / 10f), LOut))//左翻
            {
                BaseGuaiWu.isChuguai = true;
            }
        }

    }

    /// <summary>
    /// quit must be cleared here, or the next Update would put the pause panel straight back.
    /// </summary>
    public void ONjixu() {
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000, 0, 0);
    }

    /// <summary>
    /// focusStatus is not read, so both gaining and losing focus pause the game, but only when no
    /// panel is open.
    /// </summary>
    void OnApplicationFocus(bool focusStatus)
    {
        if (!save.windowOpen)
        {
            quit = true;
        }
    }

    /// <summary>
    /// The three sound coroutines differ only in delay (0.5, 1.0 and 1.5 s), so the sounds of stars
    /// started together play one after another.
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
