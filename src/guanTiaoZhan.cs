/*
 * Runs the level's pause and settlement flow as one MonoBehaviour. Update shows the boss-level
 * icon and a countdown bar. Every 15 seconds of unpaused play it reshuffles the item cards. After
 * every fifth wave it raises the level and shows a panel whose button, when the player pays,
 * resumes spawning. The save.windowOpen and UIPublic.zanting statics act as the shared pause state
 * that the timers, the OnGUI buttons and the panel handlers all check. Escape or a focus change
 * latches quit, which keeps the pause panel up until ONjixu clears it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guanTiaoZhan : MonoBehaviour
{
    public GUISkin customSkin;
    /// <summary>
    /// When set, Update opens the TZCG panel and pauses the game on every frame.
    /// </summary>
    public static bool BossDes;
    bool quit = false;
    /// <summary>
    /// Set while a fifth-wave settlement is pending. The ONStart2 to ONStart10 handlers clear it
    /// when the next wave is paid for.
    /// </summary>
    static public bool JieSuan = false;
    public Transform dong1;
    GameObject sound;
    public GameObject renwuban;
    public GameObject renwuban2;
    public GameObject renwuban3;
    public GameObject renwuban4;
    public GameObject renwuban5;
    public GameObject renwuban6;
    public GameObject renwuban7;
    public GameObject renwuban8;
    public GameObject renwuban9;
    public GameObject renwuban10;
    public GameObject TZCG;
    public GameObject Failure;
    public GameObject renwuOK;
    int star = 0;

    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;

    public Texture ROut;
    public Texture LOut;
    /// <summary>
    /// Current level, from 1 to 10. It selects which bossLV image is enabled and which renwuban
    /// panel appears after a settlement.
    /// </summary>
    public static int dengji;
    /// <summary>
    /// Highest level, read from PlayerPrefs "Hdengji" in Start.
    /// </summary>
    public static int Hdengji;
    public Text dengjiText;
    public Text dengjiText2;
    public GameObject ZS2;
    public GameObject ZS3;

    public GameObject shop;
    public static bool ChouJiangOver = false;

    public Texture timeCao;
    public Texture timeJD;
    /// <summary>
    /// Item ids. The array is shuffled in place every 15 s and its first three entries are handed
    /// to UIdaoju, so it needs at least three elements.
    /// </summary>
    public int[] cards;
    int i;
    /// <summary>
    /// Absolute Time.time of the next card shuffle. While paused it is pushed forward by each
    /// frame's deltaTime, so time spent paused does not use up the 15 s interval.
    /// </summary>
    float nexttime;
    /// <summary>
    /// Absolute time of the next 0.1 s countdown tick, shifted during pauses in the same way as
    /// nexttime.
    /// </summary>
    float nexttime2;
    /// <summary>
    /// Seconds left in the current 15 s card cycle, drawn as the bar fill fraction time / 15.
    /// </summary>
    float time = 0;
    public GameObject zanting;

    public Image bossLV01;
    public Image bossLV02;
    public Image bossLV03;
    public Image bossLV04;
    public Image bossLV05;
    public Image bossLV06;
    public Image bossLV07;
    public Image bossLV08;
    public Image bossLV09;
    public Image bossLV010;

    // Use this for initialization
    void Start()
    {
        ChouJiangOver = false;
        dengji = 1;
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();

        // Opens with the window flag set so timers and between-wave buttons stay idle until
        // ONStart1 clears it.
        save.windowOpen = true;
        save.goldcoin = 150;
        // Panels are shown and hidden by moving them: the origin shows one, and offsets such as
        // 4000 or -4000 move it off screen.
        renwuban.transform.position = new Vector3(0, 0, 0);
        TZCG.transform.position = new Vector3(4000, 0, 0);
        JieSuan = false;
        if(PlayerPrefs.HasKey("Hdengji")) Hdengji = PlayerPrefs.GetInt("Hdengji");
    }

    // Update is called once per frame
    void Update()
    {
        // Exactly one icon is enabled, the one whose number equals dengji. A value outside 1 to 10
        // leaves all of them hidden.
        if (dengji == 1) bossLV01.enabled = true;
        else bossLV01.enabled = false;
        if (dengji == 2) bossLV02.enabled = true;
        else bossLV02.enabled = false;
        if (dengji == 3) bossLV03.enabled = true;
        else bossLV03.enabled = false;
        if (dengji == 4) bossLV04.enabled = true;
        else bossLV04.enabled = false;
        if (dengji == 5) bossLV05.enabled = true;
        else bossLV05.enabled = false;
        if (dengji == 6) bossLV06.enabled = true;
        else bossLV06.enabled = false;
        if (dengji == 7) bossLV07.enabled = true;
        else bossLV07.enabled = false;
        if (dengji == 8) bossLV08.enabled = true;
        else bossLV08.enabled = false;
        if (dengji == 9) bossLV09.enabled = true;
        else bossLV09.enabled = false;
        if (dengji == 10) bossLV010.enabled = true;
        else bossLV010.enabled = false;
        if (BossDes)
        {
            save.windowOpen = true;
            UIPublic.zanting = true;
            TZCG.transform.position = new Vector3(0, 0, 0);
        }

        // Counts time down in 0.1 s steps. For example, 5 ticks after a reset take time from 15 to
        // 14.5, and the bar is then about 96.7% full.
        if (Time.time > nexttime2 && !save.windowOpen && !UIPublic.zanting)//暂停
        {
            nexttime2 = Time.time + 0.1f;
            time += -0.1f;
        }
        if (save.windowOpen || UIPublic.zanting)//暂停
        {
            nexttime2 += Time.deltaTime;
            nexttime += Time.deltaTime;
        }
        // Each 15 s cycle refills the bar and swaps every index with a random one. Random.Range
        // with ints excludes the upper bound, so indices stay in range.
        if (Time.time > nexttime && !save.windowOpen && !UIPublic.zanting)//暂停
        {
            nexttime = Time.time + 15;
            time = 15;
            for(i = 0; i<cards.Length; i++)
            {
                int temp = cards[i];
                int random = Random.Range(0, cards.Length);
                cards[i] = cards[random];
                cards[random] = temp;
            }
            UIdaoju.POS3 = cards[0];
            UIdaoju.POS4 = cards[1];
            UIdaoju.POS5 = cards[2];
        }

        dengjiText2.text = dengji + "级";
        dengjiText.text = dengji + "级";

        // Re-evaluated every frame, so the Failure panel is pushed back off screen as soon as life
        // is 1 or more.
        if (save.life < 1)
        {
            save.windowOpen = true;
            UIPublic.zanting = true;
            Failure.transform.position = new Vector3(0, 0, 0);
        }
        else
        {
            Failure.transform.position = new Vector3(5000, 0, 0);
        }

        if (BaseController.BoisOver)
        {
            // Waves 5, 10, …, 45 end with a settlement instead of the normal next-wave button.
            if (BaseController.boCiIndex == 5 || BaseController.boCiIndex == 10 || BaseController.boCiIndex == 15 || BaseController.boCiIndex == 20 || BaseController.boCiIndex == 25 || BaseController.boCiIndex == 30 || BaseController.boCiIndex == 35 || BaseController.boCiIndex == 40 || BaseController.boCiIndex == 45)
            {
                JieSuan = true;
                BaseGuaiWu.isChuguai = false;
                // ChouJiangOver is cleared at once, so the level rises only once per settlement.
                // For example, dengji 3 becomes 4, renwuban4 is shown, and its ONStart4 charges 10
                // zs. At level 10 the level stays 10 and renwuban10 is shown again.
                if (ChouJiangOver && save.life > 0)
                {
                    ChouJiangOver = false;
                    save.windowOpen = true;
                    UIdaoju.daojuok = false;
                    if (dengji < 10) dengji++;
                    if (dengji == 2) renwuban2.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 3) renwuban3.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 4) renwuban4.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 5) renwuban5.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 6) renwuban6.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 7) renwuban7.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 8) renwuban8.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 9) renwuban9.transform.position = new Vector3(0, 0, 0);
                    if (dengji == 10) renwuban10.transform.position = new Vector3(0, 0, 0);
                    if (Hdengji < dengji) PlayerPrefs.SetInt("Hdengji", dengji);
                }
            }
        }

        // Escape only latches quit when no window is open. The latch then keeps the pause panel in
        // place every frame until ONjixu.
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
    public void ONStart1()
    {
        // With less than 5 TiLi the player is sent back to scene 0 instead of starting.
        if (save.TiLi < 5) Application.LoadLevel(0);
        else
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-4000, 0, 0);
            save.TiLi += -5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            BaseController.restart();
            UIdaoju.POS1 = 1;
            UIdaoju.POS7 = 1;
        }
    }

    public void ONStart2()
    {
        // The checks against cost minus one mean zs must be at least the cost. For example, 3 zs
        // passes here and leaves 0. Clearing BoisOver ends the settlement block in Update.
        if (save.zs > 2)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -3;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban2.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart3()
    {
        // Same flow as ONStart2 with a cost of 5 zs.
        if (save.zs > 4)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -5;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban3.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart4()
    {
        // Same flow with a cost of 10 zs.
        if (save.zs > 9)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -10;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban4.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart5()
    {
        // Same flow with a cost of 15 zs.
        if (save.zs > 14)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -15;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban5.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }
    public void ONStart6()
    {
        // Same flow with a cost of 20 zs.
        if (save.zs > 19)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -20;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban6.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart7()
    {
        // Same flow with a cost of 30 zs.
        if (save.zs > 29)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -30;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban7.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart8()
    {
        // Same flow with a cost of 40 zs.
        if (save.zs > 39)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -40;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban8.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart9()
    {
        // Same flow with a cost of 50 zs.
        if (save.zs > 49)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -50;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban9.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }

    public void ONStart10()
    {
        // Same flow with a cost of 60 zs.
        if (save.zs > 59)
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            UIPublic.zanting = false;
            save.zs += -60;
            PlayerPrefs.SetInt("zs", save.zs);
            renwuban10.transform.position = new Vector3(-4000, 0, 0);
            JieSuan = false;
            BaseController.BoisOver = false; BaseGuaiWu.isChuguai = true;
        }
        else zs();
    }
    /// <summary>
    /// Called when the player can't pay. It unpauses, slides the shop in over 0.3 s and disables
    /// items. The window flag is set only after 0.4 s, once the slide has ended.
    /// </summary>
    void zs()
    {
        if (UIPublic.zanting) UIPublic.zanting = false;
        iTween.MoveTo(shop, new Vector3(0, 0, 0), 0.3f);
        UIdaoju.daojuok = false;
        StartCoroutine(windowopen());
    }
    public void ONShangJi()
    {
        // Clears the window flag before returning to scene 0.
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
    }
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
    /// <summary>
    /// Runs on both gaining and losing focus. Either one opens the pause panel if no window is
    /// already open.
    /// </summary>
    void OnApplicationFocus(bool focusStatus)
    {
        if (!save.windowOpen) quit = true;
    }
    void OnGUI()
    {
        GUI.skin = customSkin;
        Vector3 point = Camera.main.WorldToScreenPoint(dong1.transform.position);
        // GUI coordinates have their origin at the top left, so the screen-space y is flipped to
        // place the button on dong1.
        Vector3 point2 = new Vector3(point.x, Screen.height - point.y, 0);
        if (!BaseGuaiWu.isChuguai && !BaseController.isOver && !save.windowOpen && BaseGuaiWu.sumCount < 10)
        {
            // The square button, one tenth of the screen width, starts the next wave. It appears
            // only between ordinary waves, never after a fifth-wave settlement.
            if (BaseController.boCiIndex != 5 && BaseController.boCiIndex != 10 && BaseController.boCiIndex != 15 && BaseController.boCiIndex != 20 && BaseController.boCiIndex != 25 && BaseController.boCiIndex != 30 && BaseController.boCiIndex != 35 && BaseController.boCiIndex != 40 && BaseController.boCiIndex != 45)
                if (GUI.Button(new Rect(point2.x, point2.y, Screen.width / 10f, Screen.width / 10f), LOut))
                {
                    BaseGuaiWu.isChuguai = true;
                }
        }
        if (!save.windowOpen)
        {
            // The 4 px bar sits at the bottom edge. Its x is Screen.width / 7 * 2 with integer
            // division, for example 548 on a 1920-wide screen.
            GUI.DrawTexture(new Rect(Screen.width / 7 * 2, Screen.height - 4, Screen.width / 2.35f, 4), timeCao);
            GUI.DrawTexture(new Rect(Screen.width / 7 * 2, Screen.height - 4, (Screen.width / 2.35f) * (time / 15), 4), timeJD);
        }
    }
    /// <summary>
    /// Staggered by 0.5 s steps so up to three star sounds play one after another.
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
    IEnumerator windowopen()
    {
        yield return new WaitForSeconds(0.4f);
        save.windowOpen = true;
    }
}
