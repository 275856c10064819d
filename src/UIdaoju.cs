/*
 * Runs the in-level item bar. OnGUI draws the slot items, paid in save.goldcoin, the card items,
 * paid in save.zs, and the DaChui button with its cooldown, and a button press there only records
 * the choice in state. Update then reads state and drops a choice the player can no longer pay
 * for. On the next left click it raycasts into the scene, spawns the chosen prefab on the object
 * hit and charges its price. QPS is spent without a click, and DaChui is a timed mode whose use
 * time and cooldown Update counts down. The static fields are shared with other classes, and Start
 * resets most of them for each level.
 */
using UnityEngine;

/// <summary>
/// The public prefab, Texture and Transform fields are serialized by Unity and are never assigned
/// in this class, so they must be filled in on the scene or prefab. The component also reads camera
/// in Update, which returns the Camera on this same GameObject, so it has to sit on an object that
/// has one.
/// </summary>
public class UIdaoju : MonoBehaviour {
    /// <summary>
    /// Opened by moving it to the world origin when the player clicks a card that costs more
    /// save.zs than they hold.
    /// </summary>
    public GameObject  shop;//装备界面
   
    /// <summary>
    /// Reset to 0 in Start. While it equals 1, every Update forces BDtime to 10, which is above
    /// each rank's use limit of 4.5, 5.5 or 6.5 seconds, so an active DaChui mode ends on its next
    /// 0.1 s step.
    /// </summary>
    public static float jxsts = 0;
    /// <summary>
    /// Written on every Update: 0 while state is DaChui and 1 at any other time.
    /// </summary>
    public static float BDOpen = 0;
    /// <summary>
    /// next and xx form a 0.2 s clock: each time Time.time passes next, xx grows by 1. OnGUI uses
    /// xx % 2 to swap the two full-screen DaChui overlays about five times a second.
    /// </summary>
    float next;
    float xx;
    /// <summary>
    /// Time.time of the next cooldown step; LQtime drops by 1 each time it is passed.
    /// </summary>
    float nexttime;
    /// <summary>
    /// Time.time of the next 0.1 s step of BDtime while the DaChui state is active.
    /// </summary>
    float nexttime2;//DaChui的时间进度
    /// <summary>
    /// Whole seconds of cooldown left. It is set to 55, 51 or 47 by rank when the DaChui button is
    /// pressed and is shown as a label such as "55S" while DQTimeOK is false.
    /// </summary>
    float LQtime;//大锤冷却时间
    /// <summary>
    /// Seconds the current DaChui use has lasted. It is reset to 0 on activation; OnGUI shrinks the
    /// time bar from it, and Update ends the mode once it passes the rank limit.
    /// </summary>
    float BDtime;//大锤使用时间
  
    /// <summary>
    /// qps01 and qps02 are spawned together at the positions and rotations of aa and bb, in the
    /// Update after the QPS card is picked.
    /// </summary>
    public GameObject qps01;
    public GameObject qps02;
    /// <summary>
    /// This and FXdachuikill are both instantiated at the click point, at z 0, with cc's rotation,
    /// on every left click while DaChui is active.
    /// </summary>
    public GameObject dachuikill;//大锤打击补丁
    public GameObject FXdachuikill;//大锤打击方向的补丁

    /// <summary>
    /// These are the prefabs cloned by a click in the matching state. Instantiate(...) as T returns
    /// the component on the new copy, and its transform is then moved onto the object that was hit.
    /// </summary>
    public Jiazi xs;
    public shikuai sk;
    public eee ee;
    public FanWeiJianSu fwjs;
    public jxshu JXS;
    public szsha SZS;
    public baozhu bz;
    public ciwei cw;
    public dq duq;
    public jiansu1 js1;
    public DuShe DS;
    public FanWeiGongJi Atk;
    public ChuanSongIn CSIn;

    /// <summary>
    /// Selected-state overlays, drawn over a slot's larger T rectangle while that slot's item is
    /// the current state; for example, uijiazi is drawn over icon2T when slot 2 holds jiazi and
    /// state is jiazi.
    /// </summary>
    public Texture uijiazi;
    public Texture uishikuai;
    public Texture uie;
    public Texture uijiansu;
    public Texture uiFWAtk;
    public Texture uiduqi;
    public Texture uibaozhu;

    public Texture uiciwei;
    public Texture uifwjs;
    public Texture uiDuShe;

    /// <summary>
    /// Card art: the 00 textures replace a card when save.zs cannot pay for it, and the 01 textures
    /// mark the selected card, such as card00 and card01 for JXS and cardCS00 and cardCS01 for CS.
    /// </summary>
    public Texture card;
    public Texture card00;
    public Texture card01;
    public Texture cardszs;
    public Texture cardszs00;
    public Texture cardszs01;

    public Texture cardCS00;
    public Texture cardCS01;

    public Texture cardqps;
    public Texture cardqps00; 
    /// <summary>
    /// Drawn in place of a slot button when save.goldcoin is below the item's price, so the item is
    /// still shown but cannot be clicked.
    /// </summary>
    public Texture fwjsX;
    public Texture jiaziX;
    public Texture shikuaiX;
    public Texture eeX;
    public Texture jiansuX;
    public Texture duqiX;
    public Texture baozhuX;
    public Texture ciweiX;
    public Texture fwatkX;
    /// <summary>
    /// Price strips drawn under each slot through the icon*JB rectangles. OnGUI fixes which strip
    /// goes with which item; it is not computed from the price fields, so changing a price also
    /// means changing the strip texture drawn for it.
    /// </summary>
    public Texture JB40;
    public Texture JB25;
    public Texture JB10;
    public Texture JB7;
    public Texture JB8;
    public Texture JB20;
    public Texture JB12;
    public Texture JB15;

    /// <summary>
    /// keng is the empty slot back, drawn before the buttons so they appear on top of it. The zs
    /// strips sit under the cards, and plus is the small marker drawn on a card the player cannot
    /// afford.
    /// </summary>
    public Texture keng;
    public Texture zs10;
    public Texture zs15;
    public Texture zs20;
    public Texture plus;

    /// <summary>
    /// chui00, chui200 and chui300 fill the DaChui slot during cooldown for ranks 1, 2 and 3;
    /// chui02, chui202 and chui302 fill icon1T while the mode is active.
    /// </summary>
    public Texture chui00;
    public Texture chui02;
    public Texture chui200;
    public Texture chui202;
    public Texture chui300;
    public Texture chui302;

    /// <summary>
    /// timeDB is the full-length back of the DaChui use-time bar and timeJD its shrinking fill.
    /// jingshi01 and jingshi02 are the full-screen overlays that alternate while the mode lasts.
    /// </summary>
    public Texture timeDB;
    public Texture timeJD;
    public Texture DuSheX;
    public Texture news;
    public Texture jingshi02;
    public Texture jingshi01;

    public Transform aa;
    public Transform bb;
    public Transform cc;

    /// <summary>
    /// Slot item prices in save.goldcoin. The affordability checks in Update and OnGUI and the
    /// charge in the click code all read these same fields, so a price changed here applies to all
    /// three.
    /// </summary>
    private int priceJiaZi = 7;
    private int priceShiKuai = 10;
    private int priceE = 12;
    private int priceJiaoShui = 8;
    private int priceDuQi = 20;
    private int priceBaoZhu = 25;
    private int priceCiWei = 20;
    private int priceFanWeiSpeed = 25;//范围加速
    /// <summary>
    /// Card prices in save.zs. Each card purchase subtracts the price and writes the new total to
    /// the PlayerPrefs key "zs".
    /// </summary>
    public static int priceCS = 15;
    public static int priceJXS = 10;
    public static int priceSZS = 10;
    public static int priceQPS = 20;
    private int priceDuShe = 25;
    /// <summary>
    /// Static like the card prices, but charged in save.goldcoin like the other slot items.
    /// </summary>
    public static int priceFWAttack = 25;//范围攻击

    /// <summary>
    /// Goes false when the DaChui button is pressed and back to true once the cooldown in Update
    /// drops LQtime below 1. The button is drawn as clickable only while this is true.
    /// </summary>
    public static bool DQTimeOK = true;//大锤是否可用

    /// <summary>
    /// true shows the gold slot items and false shows the card panel. Opening the card panel pauses
    /// the game through UIPublic.zanting, and using a card sets daoju back to true.
    /// </summary>
    public bool daoju = true;//道具是否折叠
    /// <summary>
    /// Recomputed every Update: 1 while one of the three items placed on TDW objects (FanWeiSpeed,
    /// FWAtk, DuShe) is selected, and 0 otherwise.
    /// </summary>
    public static float stateID;
    /// <summary>
    /// The current selection. OnGUI buttons set it; Update acts on it at a later click, or without
    /// one for QPS, and returns it to no after spending.
    /// </summary>
    public State state = State.no;
    public GUISkin customSkin;//样式
    /// <summary>
    /// The slot rectangles are computed once, when the component is created, from the screen size
    /// at that moment. Screen.width / 7 is an integer division done before the float factor: at
    /// 1000 px wide it gives 142, so icon2.x is 142 * 1.3 = 184.6 and its side is 1000 / 8 = 125.
    /// icon1 is the larger DaChui slot at the left edge.
    /// </summary>
    Rect icon1 = new Rect(Screen.width * 0.005f, Screen.height - Screen.width / 7f, Screen.width / 7f, Screen.width / 7f);//大锤
    Rect icon2 = new Rect(Screen.width / 7 * 1.3f, Screen.height - Screen.width / 8f, Screen.width / 8f, Screen.width / 8f);
    Rect icon3 = new Rect(Screen.width / 7 * 2.2f, Screen.height - Screen.width / 8f, Screen.width / 8f, Screen.width / 8f);
    Rect icon4 = new Rect(Screen.width / 7 * 3.1f, Screen.height - Screen.width / 8f, Screen.width / 8f, Screen.width / 8f);
    Rect icon5 = new Rect(Screen.width / 7 * 4f, Screen.height - Screen.width / 8f, Screen.width / 8f, Screen.width / 8f);
    Rect icon6 = new Rect(Screen.width / 7 * 4.9f, Screen.height - Screen.width / 8f, Screen.width / 8f, Screen.width / 8f);

    /// <summary>
    /// Larger overlay rectangles for a selected slot. At 1000 px wide, icon2T starts at 142 * 1.1 =
    /// 156.2 and is 1000 / 5.6 ≈ 178.6 wide, so it covers icon2 (184.6 to 309.6) with a margin on
    /// each side. icon1T matches icon1.
    /// </summary>
    Rect icon1T = new Rect(Screen.width * 0.005f, Screen.height - Screen.width / 7f, Screen.width / 7f, Screen.width / 7f);
    Rect icon2T = new Rect(Screen.width / 7 * 1.1f, Screen.height - Screen.width / 5.8f, Screen.width / 5.6f, Screen.width / 5.6f);
    Rect icon3T = new Rect(Screen.width / 7 * 2f, Screen.height - Screen.width / 5.8f, Screen.width / 5.6f, Screen.width / 5.6f);
    Rect icon4T = new Rect(Screen.width / 7 * 2.9f, Screen.height - Screen.width / 5.8f, Screen.width / 5.6f, Screen.width / 5.6f);
    Rect icon5T = new Rect(Screen.width / 7 * 3.8f, Screen.height - Screen.width / 5.8f, Screen.width / 5.6f, Screen.width / 5.6f);
    Rect icon6T = new Rect(Screen.width / 7 * 4.7f, Screen.height - Screen.width / 5.8f, Screen.width / 5.6f, Screen.width / 5.6f);

    /// <summary>
    /// Price strips along the bottom edge, height / 45 tall (about 17.8 px at 800 px high) and nine
    /// tenths of a seventh of the width, set under slots 2 to 6.
    /// </summary>
    Rect icon2JB = new Rect(Screen.width / 7 * 1.32f, Screen.height - Screen.height / 45f, Screen.width / 7 * 0.9f, Screen.height / 45f);
    Rect icon3JB = new Rect(Screen.width / 7 * 2.2f, Screen.height - Screen.height / 45f, Screen.width / 7 * 0.9f, Screen.height / 45f);
    Rect icon4JB = new Rect(Screen.width / 7 * 3.1f, Screen.height - Screen.height / 45f, Screen.width / 7 * 0.9f, Screen.height / 45f);
    Rect icon5JB = new Rect(Screen.width / 7 * 4.06f, Screen.height - Screen.height / 45f, Screen.width / 7 * 0.9f, Screen.height / 45f);
    Rect icon6JB = new Rect(Screen.width / 7 * 4.96f, Screen.height - Screen.height / 45f, Screen.width / 7 * 0.9f, Screen.height / 45f);

    /// <summary>
    /// The item each slot holds. POS2 to POS6 use 1 jiazi, 2 shikuai, 3 eee, 4 jiansu, 5 duqi, 6
    /// baozhu, 7 ciwei, 8 FanWeiSpeed, 9 DuShe and 10 FWAtk, and 0 leaves the slot empty. POS1 == 1
    /// shows the DaChui slot, and POS7 &gt; 0 allows the card toggle.
    /// </summary>
    public static int POS1 = 0;//道具出现在哪个位置
    public static int POS2 = 0;
    public static int POS3 = 0;
    public static int POS4 = 0;
    public static int POS5 = 0;
    public static int POS6 = 0;
    /// <summary>
    /// Start sets it back to 0, so this initial 1 holds only until Start runs.
    /// </summary>
    public static int POS7 = 1;

    /// <summary>
    /// Master switch for OnGUI: while it is false, none of this bar is drawn. Start clears it, and
    /// opening the shop from a card clears it again.
    /// </summary>
    public static bool daojuok = false;
    /// <summary>
    /// Found by name in Start. Its audio00 component supplies the click and placement sounds, so
    /// the scene needs an object named "sound" that carries audio00.
    /// </summary>
    GameObject sound;

    /// <summary>
    /// Moved to the origin with iTween.MoveTo and a time of 0, which places it at once, when the
    /// DaChui upgrade button is pressed.
    /// </summary>
    public GameObject RankUP;

    /// <summary>
    /// Static fields keep their values across scene loads, so this clears the slot codes, daojuok,
    /// jxsts and stateID that a previous level may have left. It also sets timeScale back to 1.
    /// </summary>
    void Start()
    {
        stateID = 0;

        sound = GameObject.Find("sound");

        Time.timeScale = 1;
        daojuok = false;
        POS1 = 0;
        POS2 = 0;
        POS3 = 0;
        POS4 = 0;
        POS5 = 0;
        POS6 = 0;
        POS7 = 0;
        jxsts = 0;
        
    }
 
    /// <summary>
    /// Works in a fixed order each frame: clocks and flags, tutorial steps, cancelling choices the
    /// player cannot pay for, the DaChui cooldown and use time, click placement, and then QPS. The
    /// pay check runs before the click code, so a choice whose price is now above save.goldcoin is
    /// cleared before a click can place it.
    /// </summary>
    void Update()
    {
        if (Time.time > next)
        {
            next = Time.time + 0.2f;
            xx++;
        }

        if (state == State.FanWeiSpeed || state == State.FWAtk || state == State.DuShe)
        {
            stateID = 1;
        }
        else
        {
            stateID = 0;
        }

        if (jxsts == 1)
            BDtime = 10;
        //开关大锤的BUFF
        if (state == State.DaChui)
            BDOpen = 0;
        else
            BDOpen = 1;

        // Tutorial steps for guan001: selecting shikuai moves help from 0 to 1, placing it in the
        // click code moves it from 1 to 2, and selecting jiazi then moves it from 2 to 3. Each
        // step fires only from the exact previous value, which enforces the order.
        if (state == State.shikuai && guan001.help == 0)
            guan001.help = 1;
        if (state == State.jiazi && guan001.help == 2)
            guan001.help = 3;

        // The same pattern for guan002: selecting eee moves help from 0 to 1, and placing it moves
        // it to 2.
        if (state == State.eee && guan002.help == 0)
            guan002.help = 1;
		
		// guan017 starts this chain at 1: selecting FanWeiSpeed moves it to 2, and placing it on a
		// TDW object moves it to 3.
		if (state == State.FanWeiSpeed && guan017.help == 1)
			guan017.help = 2;
        //钱不够
        if (state == State.jiazi && save.goldcoin < priceJiaZi)
            state = State.no;
        // A selected slot item is cancelled as soon as save.goldcoin is below its price; for
        // example, shikuai with 9 gold against a price of 10 goes back to no. The card states and
        // DaChui are not checked here, since cards are paid in save.zs and are offered as buttons
        // only when affordable.
        if (state == State.shikuai && save.goldcoin < priceShiKuai)
            state = State.no;
        if (state == State.eee && save.goldcoin < priceE)
            state = State.no;
        if (state == State.jiansu && save.goldcoin < priceJiaoShui)
            state = State.no;
        if (state == State.duqi && save.goldcoin < priceDuQi)
            state = State.no;
        if (state == State.baozhu && save.goldcoin < priceBaoZhu)
            state = State.no;
        if (state == State.ciwei && save.goldcoin < priceCiWei)
            state = State.no;

        if (state == State.FanWeiSpeed && save.goldcoin < priceFanWeiSpeed)
            state = State.no;
        if (state == State.DuShe && save.goldcoin < priceDuShe)
            state = State.no;
        if (state == State.FWAtk && save.goldcoin < priceFWAttack)
            state = State.no;
       
        #region
        // Cooldown step, once per second of unpaused time: LQtime falls by 1, and when it reaches
        // 0 DaChui is available again and DaChuiShengJi.SYRank returns to 0. With LQtime at 55,
        // that is 55 steps after the press, use period included. nexttime is not moved during a
        // pause, so the first step after a pause can come at once.
        if (DQTimeOK == false && Time.time > nexttime && !UIPublic.zanting)
        {
            nexttime = Time.time + 1f;
            LQtime += -1;
            if (LQtime < 1)
            {
                DQTimeOK = true;
                DaChuiShengJi.SYRank = 0;
            }
        }
        // While DaChui is active and not paused, BDtime gains 0.1 every 0.1 s. The mode ends once
        // BDtime passes 4.5, 5.5 or 6.5 for ranks 1, 2 and 3, so a rank 1 use lasts roughly 4.5 s.
        // Ending it also clears startUI.UIHelp, which activation had set to 1.
        if (state == State.DaChui && Time.time > nexttime2 && !UIPublic.zanting)
        {
            nexttime2 = Time.time + 0.1f;
            BDtime += 0.1f;
            if (save.DaChuiRank == 1 && BDtime > 4.5f)
            {
                state = State.no;
                startUI.UIHelp = 0;
            }
            if (save.DaChuiRank == 2 && BDtime > 5.5f)
            {
                state = State.no;
                startUI.UIHelp = 0;
            }
            if (save.DaChuiRank == 3 && BDtime > 6.5f)
            {
                state = State.no;
                startUI.UIHelp = 0;
            }   
        #endregion

        }
        //鼠标点击
        if (Input.GetMouseButtonDown(0))
        {
            // Two world points from the same mouse position: touchPo, at z 0, feeds the placement
            // ray and the DaChui strikes, and pp, at z -1, feeds the longer jiansu ray.
            Vector3 touchPo = camera.ScreenToWorldPoint(Input.mousePosition);
            touchPo.z = 0;
            Vector3 pp = camera.ScreenToWorldPoint(Input.mousePosition);
            pp.z = -1;
            RaycastHit hit;
            // The jiansu ray runs from z -1 to z 1.6 and skips TDW objects, and it is ignored
            // while startUI.UIHelp is not 0. A placed jiansu1 sits at z 0, inside this range, so
            // the name check stops a second one from being dropped on the first. Unlike the items
            // placed below, the object hit here is left where it is.
            if (Physics.Raycast(pp, Vector3.forward, out hit, 2.6f) && hit.collider.name != "TDW" && hit.collider.name != "TDW(Clone)" && startUI.UIHelp == 0)
            {

                if (state == State.jiansu && hit.collider.name != "jiansu1(Clone)")
                {
                    jiansu1 jss = Instantiate(js1) as jiansu1;
                    jss.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, 0);
                    state = State.no;
                    // Charged after spawning. The pay check earlier in this same Update ensures
                    // save.goldcoin was at least priceJiaoShui at that point.
                    save.goldcoin += -priceJiaoShui;
                    sound.GetComponent<audio00>().jiaoshui.Play();
                }
            }
            //碰到石块
            if (Physics.Raycast(touchPo, Vector3.forward, out hit, 2f))
            {
                if (hit.collider.name != "TDW" && hit.collider.name != "TDW(Clone)" && startUI.UIHelp == 0)
                {
                    // The card uses CS, JXS and SZS spend save.zs, store the new total under
                    // PlayerPrefs "zs", switch back to the slot panel and lift the pause that
                    // opening the card panel set.
                    if (state == State.CS)
                    {
                        ChuanSongIn csi = Instantiate(CSIn) as ChuanSongIn;
                        csi.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, 0);
                        save.zs += -priceCS;
                        PlayerPrefs.SetInt("zs", save.zs);
                        daoju = true;
                        state = State.no;
                        if (UIPublic.zanting)
                        {
                            UIPublic.zanting = false;                  
                        }
                    }
                    if (state == State.JXS)
                    {
                     
                            jxshu gan = Instantiate(JXS) as jxshu;
                            gan.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y,-3);
                            save.zs += -priceJXS;
                            PlayerPrefs.SetInt("zs", save.zs);
                            state = State.no;
                            daoju = true;
                            // Placing JXS is the guan009 step from 4 to 5; it also clears the
                            // pause, so the check below finds zanting already false.
                            if (guan009.help == 4)
                            {
                                guan009.help = 5;
                                UIPublic.zanting = false;
                            }
              
                        if (UIPublic.zanting)
                        {
                            UIPublic.zanting = false;                      
                        }
                    }
                    if (state == State.SZS)
                    {
                        szsha gan = Instantiate(SZS) as szsha;
                        gan.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -3);
                        save.zs += -priceSZS;
                        PlayerPrefs.SetInt("zs", save.zs);
                        daoju = true;
                        state = State.no;
                        if (UIPublic.zanting)
                        {
                            UIPublic.zanting = false;                    
                        }
                    }
                    
                    // Slot items on non-TDW objects: the copy takes the hit object's x and y, and
                    // that object is then moved to z 10, keeping its x and y, which puts it out of
                    // reach of both rays.
                    if (state == State.jiazi)
                    {
                        Jiazi gan = Instantiate(xs) as Jiazi;
                        gan.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -2);
                        hit.transform.position = new Vector3(gan.transform.position.x, gan.transform.position.y, 10);
                        save.goldcoin += -priceJiaZi;
                        state = State.no;
                    }
                    if (state == State.shikuai)
                    {
                        shikuai gan = Instantiate(sk) as shikuai;
                        gan.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -2);
                        hit.transform.position = new Vector3(gan.transform.position.x, gan.transform.position.y, 10);
                         state = State.no;
                        save.goldcoin += -priceShiKuai;
                        sound.GetComponent<audio00>().mukuai.Play();
                              // Placing shikuai is the guan001 step from 1 to 2.
                              if (guan001.help == 1)
                     guan001.help = 2;
                    }
                    if (state == State.eee)
                    {
                        eee ae = Instantiate(ee) as eee;
                        // eee goes furthest forward, at z -5, and its placement moves guan002.help
                        // from 1 to 2.
                        ae.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -5);
                        hit.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, 10);
                        state = State.no;
                        save.goldcoin += -priceE;
                        if (guan002.help == 1)
                            guan002.help = 2;
                    }
                    if (state == State.duqi)
                    {
                        dq gan = Instantiate(duq) as dq;
                        gan.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -3);
                        hit.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, 10);
                        state = State.no;
                        save.goldcoin += -priceDuQi;
                    }
                    if (state == State.ciwei)
                    {
                        ciwei gan = Instantiate(cw) as ciwei;
                        gan.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -3);
                        hit.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, 10);
                        state = State.no;
                        save.goldcoin += -priceCiWei;
                    }
                    if (state == State.baozhu)
                    {
                        baozhu gan = Instantiate(bz) as baozhu;
                        // baozhu copies the hit object's full position, z included, before that
                        // object is pushed to z 10.
                        gan.transform.position = hit.transform.position;
                        hit.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, 10);
                        state = State.no;
                        save.goldcoin += -priceBaoZhu;
                    }
                }
                // The three area items are placed only on objects named TDW or TDW(Clone), the
                // reverse of the name test above, so the two groups never share a target. They
                // charge gold like the other slot items and push the TDW object to z 10.
                if (hit.collider.name == "TDW" || hit.collider.name == "TDW(Clone)")
                {
                    if (startUI.UIHelp == 0)
                    {
                        if (state == State.FanWeiSpeed)
                        {
                            FanWeiJianSu aaa = Instantiate(fwjs) as FanWeiJianSu;
                            aaa.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -3);
                            hit.transform.position = new Vector3(aaa.transform.position.x, aaa.transform.position.y, 10);
                            save.goldcoin += -priceFanWeiSpeed;
                            state = State.no;
                            if (guan017.help == 2)
                            {
                                guan017.help = 3;
                            }
                        }
                        if (state == State.DuShe)
                        {
                            DuShe aaa = Instantiate(DS) as DuShe;
                            aaa.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -3);
                            hit.transform.position = new Vector3(aaa.transform.position.x, aaa.transform.position.y, 10);
                            save.goldcoin += -priceDuShe;
                            state = State.no;
                        }
                        if (state == State.FWAtk)
                        {
                            FanWeiGongJi aaa = Instantiate(Atk) as FanWeiGongJi;
                            aaa.transform.position = new Vector3(hit.transform.position.x, hit.transform.position.y, -3);
                            hit.transform.position = new Vector3(aaa.transform.position.x, aaa.transform.position.y, 10);
                            save.goldcoin += -priceFWAttack;
                            state = State.no;
                        }
                    }
                }
            }
            // Fires on every left click while DaChui is active and no window is open or pause set,
            // whether or not a ray hit anything. One use therefore allows as many strikes as
            // clicks before BDtime runs out, and guan008.help rises by 1 per strike.
            if (state == State.DaChui && !save.windowOpen && !UIPublic.zanting)//激活大锤
            {
                Instantiate(dachuikill, touchPo, cc.rotation);
                Instantiate(FXdachuikill, touchPo, cc.rotation);
                sound.GetComponent<audio00>().fangzhi.Play();
                guan008.help++;

            }
        }
        // QPS needs no target: in the Update after its card is clicked, both prefabs are spawned,
        // priceQPS is taken from save.zs and saved, and the bar returns to the slot panel. The
        // card is clickable only when save.zs covers priceQPS.
        if (state == State.QPS)
        {
            Instantiate(qps01, aa.position, aa.rotation);
            Instantiate(qps02, bb.position, bb.rotation);
            save.zs += -priceQPS;
            PlayerPrefs.SetInt("zs", save.zs);
            daoju = true;
            state = State.no;
        }
    }
    

    /// <summary>
    /// OnGUI runs at least once per frame and again for each GUI event, so buttons report clicks
    /// here and the state they set is acted on in a later Update. Drawing order sets the layering:
    /// empty slot backs, card toggle, card panel, DaChui bar and overlay, slot panel, and finally
    /// the DaChui slot.
    /// </summary>
    void OnGUI()
    {
        GUI.skin = customSkin;
        if (daojuok)
        {
            #region
            //填好道具格子
            if (daoju && state != State.DaChui)
            {
                if (POS2 > 0)
                {
                    // Empty backs are drawn under each occupied slot of the slot panel. In card
                    // mode, slots 3 to 6 always get a back because the four cards sit there.
                    GUI.DrawTexture(new Rect(icon2), keng);
                }
                if (POS3 > 0)
                {
                    GUI.DrawTexture(new Rect(icon3), keng);
                }
                if (POS4 > 0)
                {
                    GUI.DrawTexture(new Rect(icon4), keng);
                }
                if (POS5 > 0)
                {
                    GUI.DrawTexture(new Rect(icon5), keng);
                }
                if (POS6 > 0)
                {
                    GUI.DrawTexture(new Rect(icon6), keng);
                }
            }
            if (!daoju)
            {
                GUI.DrawTexture(new Rect(icon3), keng);
                GUI.DrawTexture(new Rect(icon4), keng);
                GUI.DrawTexture(new Rect(icon5), keng);
                GUI.DrawTexture(new Rect(icon6), keng);
            }

            //牌子开关
            if (save.cardOpenjxs > 0 && POS7 > 0 && state != State.DaChui)
                if (GUI.Button(new Rect(Screen.width / 7 * 6f, Screen.height - Screen.width / 7f, Screen.width / 7 * 0.98f, Screen.width / 7f), string.Empty, GUI.skin.GetStyle("card")) && state != State.DaChui && guan009.help != 3 && guan009.help != 4)
                {
                    // Reached when the card toggle at the right end is pressed. The toggle is
                    // hidden during DaChui and needs save.cardOpenjxs and POS7 above 0, and
                    // presses are ignored while guan009.help is 3 or 4, between opening the panel
                    // and placing JXS. A press at help 2 moves the tutorial to 3.
                    if (guan009.help == 2)
                    {
                        guan009.help = 3;
                    }
                    // Opening the card panel pauses the game through UIPublic.zanting; closing it
                    // lifts the pause.
                    if (daoju)
                    {
                        daoju = false;
                        UIPublic.zanting = true;
                    }
                    else
                    {
                        daoju = true;
                        if (UIPublic.zanting)
                        {
                            UIPublic.zanting = false;
                        }
                    }
                }

            // Card panel, shown instead of the slot items when daoju is false and no window is
            // open. The cards sit in fixed slots: CS in 3, QPS in 4, SZS in 5 and JXS in 6, each
            // offered only when its save.cardOpen flag is above 0.
            if (daoju == false && !save.windowOpen && state != State.DaChui)
            {
                //传送卡            
                if (save.cardOpenCS > 0)
                {
                    // For integers, save.zs > priceCS - 1 is the same as save.zs >= priceCS: with
                    // 15 zs and a price of 15 the card is usable, and with 14 it becomes a link to
                    // the shop.
                    if (save.zs > priceCS - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("cardcs")))
                        {
                            state = State.CS;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                        if (state == State.CS)
                        {
                            GUI.DrawTexture(icon3T, cardCS01);
                        }
                    }
                    else
                    {
                        // Unaffordable card: an unstyled button, covered by the greyed art drawn
                        // after it, lifts the pause, opens the shop by moving it to the origin,
                        // hides this whole bar through daojuok and marks a window as open.
                        if (GUI.Button(icon3, string.Empty))
                        {
                            if (UIPublic.zanting)
                            {
                                UIPublic.zanting = false;
                            }
                            shop.transform.position = new Vector3(0, 0, 0);
                            daojuok = false;
                            save.windowOpen = true;
                        }
                        GUI.DrawTexture(icon3, cardCS00);
                        GUI.DrawTexture(new Rect(Screen.width / 7 * 2.3f, Screen.height - Screen.width / 8f, Screen.width / 25f, Screen.width / 25f), plus);
                    }
                    // The price strip is a fixed texture and is drawn whether or not the card is
                    // affordable.
                    GUI.DrawTexture(icon3JB, zs15);
                }
                //氦气
                if (save.cardOpenjxs > 0)
                {
                    if (save.zs > priceJXS - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("cardjxs")))
                        {
                            state = State.JXS;
                            sound.GetComponent<audio00>().dianji.Play();
                            // Selecting JXS is the guan009 step from 3 to 4.
                            if (guan009.help == 3)
                            {
                                guan009.help = 4;
                            }
                        }

                        if (state == State.JXS)
                        {
                            GUI.DrawTexture(icon6T, card01);
                        }
                    }
                    else
                    {
                        if (GUI.Button(icon6, string.Empty))
                        {
                            if (UIPublic.zanting)
                            {
                                UIPublic.zanting = false;
                            }
                            shop.transform.position = new Vector3(0, 0, 0);
                            daojuok = false;
                            save.windowOpen = true;
                        }
                        GUI.DrawTexture(icon6, card00);
                        GUI.DrawTexture(new Rect(Screen.width / 7 * 5.02f, Screen.height - Screen.width / 8f, Screen.width / 25f, Screen.width / 25f), plus);
                    }
                    GUI.DrawTexture(icon6JB, zs10);
                }
                //水之沙
                if (save.cardOpenszs > 0)
                {
                    if (save.zs > priceSZS - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("cardszs")))
                        {
                            state = State.SZS;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                        if (state == State.SZS)
                        {
                            GUI.DrawTexture(icon5T, cardszs01);
                        }
                    }
                    else
                    {
                        if (GUI.Button(icon5, string.Empty))
                        {
                            if (UIPublic.zanting)
                            {
                                UIPublic.zanting = false;
                            }
                            shop.transform.position = new Vector3(0, 0, 0);
                            daojuok = false;
                            save.windowOpen = true;
                        }
                        GUI.DrawTexture(icon5, cardszs00);
                        GUI.DrawTexture(new Rect(Screen.width / 7 * 4.1f, Screen.height - Screen.width / 8f, Screen.width / 25f, Screen.width / 25f), plus);
                    }
                    GUI.DrawTexture(icon5JB, zs10);
                }
                //清屏术
                if (save.cardOpenqps > 0)
                {
                    if (save.zs > priceQPS - 1)
                    {
                        // Selecting QPS also clears the pause, because Update spends it in the
                        // next frame without waiting for a click; no selected overlay is drawn for
                        // it.
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("cardqps")))
                        {
                            state = State.QPS;
                            sound.GetComponent<audio00>().dianji.Play();
                            if (UIPublic.zanting)
                            {
                                UIPublic.zanting = false;
                            }
                        }
                    }
                    else
                    {
                        if (GUI.Button(icon4, string.Empty))
                        {
                            if (UIPublic.zanting)
                            {
                                UIPublic.zanting = false;
                            }
                            shop.transform.position = new Vector3(0, 0, 0);
                            daojuok = false;
                            save.windowOpen = true;
                        }
                        GUI.DrawTexture(icon4, cardqps00);
                        GUI.DrawTexture(new Rect(Screen.width / 7 * 3.1f, Screen.height - Screen.width / 8f, Screen.width / 25f, Screen.width / 25f), plus);
                    }
                    GUI.DrawTexture(icon4JB, zs20);
                }
            }
            #endregion
            #region
            // Use-time bar: timeDB is the full bar and timeJD the part left. For rank 1 at 1800 px
            // wide the bar is 1000 px, and at BDtime 2.5 the fill is 1000 - 2.5 / 5 * 1000 = 500
            // px. Ranks 2 and 3 use longer bars (width / 1.5 and width / 1.2) and divide by 5.5
            // and 6.5.
            if (state == State.DaChui)//大锤使用时间
            {
                if (save.DaChuiRank == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 7 * 0.8f, Screen.height - Screen.width / 8, Screen.width / 1.8f, Screen.width / 8), timeDB);
                    GUI.DrawTexture(new Rect(Screen.width / 7 * 0.8f, Screen.height - Screen.width / 8, Screen.width / 1.8f - BDtime / 5f * Screen.width / 1.8f, Screen.width / 8), timeJD);
                    GUI.DrawTexture(icon1T, chui02);
                }
                // Ranks 2 and 3 are also drawn when DaChuiShengJi.SYRank holds that rank, a value
                // Update resets to 0 when the cooldown ends.
                if (save.DaChuiRank == 2 || DaChuiShengJi.SYRank == 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 7 * 0.8f, Screen.height - Screen.width / 8, Screen.width / 1.5f, Screen.width / 8), timeDB);
                    GUI.DrawTexture(new Rect(Screen.width / 7 * 0.8f, Screen.height - Screen.width / 8, Screen.width / 1.5f - BDtime / 5.5f * Screen.width / 1.5f, Screen.width / 8), timeJD);
                    GUI.DrawTexture(icon1T, chui202);              

                }
                if (save.DaChuiRank == 3 || DaChuiShengJi.SYRank == 3)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 7 * 0.8f, Screen.height - Screen.width / 8, Screen.width / 1.2f, Screen.width / 8), timeDB);
                    GUI.DrawTexture(new Rect(Screen.width / 7 * 0.8f, Screen.height - Screen.width / 8, Screen.width / 1.2f - BDtime / 6.5f * Screen.width / 1.2f, Screen.width / 8), timeJD);
                    GUI.DrawTexture(icon1T, chui302);
                }
                // xx holds whole numbers, so exactly one of these two tests is true, and the
                // overlays swap each time xx changes, every 0.2 s.
                if (xx % 2 == 0)
                {
                    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), jingshi01);
                }
                if (xx % 2 > 0)
                {
                    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), jingshi02);
                }
            }
            //隐藏道具内容----------------------------------------------------------------------------------------
            if (daoju == true && !save.windowOpen && state != State.DaChui)
            {
                // Slot 2 is the first of five matching groups (POS2 to POS6), each testing its POS
                // value against the ten item codes. An item the player can afford is a styled
                // button that only sets state and plays a click; otherwise its X texture is drawn
                // instead, so it cannot be picked. The selected overlay comes after the button so
                // it lies on top, and the price strip is drawn last.
                if (POS2 == 1)
                {
                    // goldcoin > price - 1 means goldcoin >= price: with 7 gold, jiazi, priced 7,
                    // is a button, and with 6 it shows jiaziX.
                    if (save.goldcoin > priceJiaZi - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("jiazi")))
                        {
                            state = State.jiazi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, jiaziX);
                    }
                    if (state == State.jiazi)
                    {
                        GUI.DrawTexture(icon2T, uijiazi);
                    }
                    GUI.DrawTexture(icon2JB, JB7);
                }
                if (POS2 == 2)
                {
                    if (save.goldcoin > priceShiKuai - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("shikuai")))
                        {
                            state = State.shikuai;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, shikuaiX);
                    }
                    if (state == State.shikuai)
                    {
                        GUI.DrawTexture(icon2T, uishikuai);
                    }
                    GUI.DrawTexture(icon2JB, JB10);
                }
                if (POS2 == 3)
                {
                    if (save.goldcoin > priceE - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("eee")))
                        {
                            state = State.eee;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, eeX);
                    }
                    if (state == State.eee)
                    {
                        GUI.DrawTexture(icon2T, uie);
                    }
                    GUI.DrawTexture(icon2JB, JB12);
                }
                // jiansu is the one slot item placed by the separate z -1 ray in Update rather
                // than the placement ray.
                if (POS2 == 4)
                {
                    if (save.goldcoin > priceJiaoShui - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("jiansu")))
                        {
                            state = State.jiansu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, jiansuX);
                    }
                    if (state == State.jiansu)
                    {
                        GUI.DrawTexture(icon2T, uijiansu);
                    }
                    GUI.DrawTexture(icon2JB, JB8);
                }
                if (POS2 == 5)
                {
                    if (save.goldcoin > priceDuQi - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("dq")))
                        {
                            state = State.duqi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, duqiX);
                    }
                    if (state == State.duqi)
                    {
                        GUI.DrawTexture(icon2T, uiduqi);
                    }
                    GUI.DrawTexture(icon2JB, JB20);
                }
                if (POS2 == 6)
                {
                    if (save.goldcoin > priceBaoZhu - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("baozhu")))
                        {
                            state = State.baozhu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, baozhuX);
                    }
                    if (state == State.baozhu)
                    {
                        GUI.DrawTexture(icon2T, uibaozhu);
                    }
                    // baozhu, FanWeiSpeed, DuShe and FWAtk all cost 25 and share strip JB25; duqi
                    // and ciwei both cost 20 and share JB20.
                    GUI.DrawTexture(icon2JB, JB25);
                }
                if (POS2 == 7)
                {
                    if (save.goldcoin > priceCiWei - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("ciwei")))
                        {
                            state = State.ciwei;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, ciweiX);
                    }
                    if (state == State.ciwei)
                    {
                        GUI.DrawTexture(icon2T, uiciwei);
                    }
                    GUI.DrawTexture(icon2JB, JB20);
                }
                // Codes 8 to 10 are the items placed on TDW objects, which also set stateID to 1
                // while selected.
                if (POS2 == 8)
                {
                    if (save.goldcoin > priceFanWeiSpeed - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("FWJS")))
                        {
                            state = State.FanWeiSpeed;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, fwjsX);
                    }
                    if (state == State.FanWeiSpeed)
                    {
                        GUI.DrawTexture(icon2T, uifwjs);
                    }
                    GUI.DrawTexture(icon2JB, JB25);
                }
                if (POS2 == 9)
                {
                    if (save.goldcoin > priceDuShe - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("dushe")))
                        {
                            state = State.DuShe;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, DuSheX);
                    }
                    if (state == State.DuShe)
                    {
                        GUI.DrawTexture(icon2T, uiDuShe);
                    }
                    GUI.DrawTexture(icon2JB, JB25);
                }
                if (POS2 == 10)
                {
                    if (save.goldcoin > priceFWAttack - 1)
                    {
                        if (GUI.Button(icon2, string.Empty, GUI.skin.GetStyle("FWAtk")))
                        {
                            state = State.FWAtk;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon2, fwatkX);
                    }
                    if (state == State.FWAtk)
                    {
                        GUI.DrawTexture(icon2T, uiFWAtk);
                    }
                    GUI.DrawTexture(icon2JB, JB25);
                }
                // Slot 3 repeats the same ten cases with the icon3 rectangles. The five slot
                // groups differ only in their rectangles, so a change to one item has to be made
                // in all five.
                if (POS3 == 1)
                {
                    if (save.goldcoin > priceJiaZi - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("jiazi")))
                        {
                            state = State.jiazi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, jiaziX);
                    }
                    if (state == State.jiazi)
                    {
                        GUI.DrawTexture(icon3T, uijiazi);
                    }
                    GUI.DrawTexture(icon3JB, JB7);
                }
                if (POS3 == 2)
                {
                    if (save.goldcoin > priceShiKuai - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("shikuai")))
                        {
                            state = State.shikuai;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, shikuaiX);
                    }
                    if (state == State.shikuai)
                    {
                        GUI.DrawTexture(icon3T, uishikuai);
                    }
                    GUI.DrawTexture(icon3JB, JB10);
                }
                if (POS3 == 3)
                {
                    if (save.goldcoin > priceE - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("eee")))
                        {
                            state = State.eee;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, eeX);
                    }
                    if (state == State.eee)
                    {
                        GUI.DrawTexture(icon3T, uie);
                    }
                    GUI.DrawTexture(icon3JB, JB12);
                }
                if (POS3 == 4)
                {
                    if (save.goldcoin > priceJiaoShui - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("jiansu")))
                        {
                            state = State.jiansu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, jiansuX);
                    }
                    if (state == State.jiansu)
                    {
                        GUI.DrawTexture(icon3T, uijiansu);
                    }
                    GUI.DrawTexture(icon3JB, JB8);
                }
                if (POS3 == 5)
                {
                    if (save.goldcoin > priceDuQi - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("dq")))
                        {
                            state = State.duqi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, duqiX);
                    }
                    if (state == State.duqi)
                    {
                        GUI.DrawTexture(icon3T, uiduqi);
                    }
                    GUI.DrawTexture(icon3JB, JB20);
                }
                if (POS3 == 6)
                {
                    if (save.goldcoin > priceBaoZhu - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("baozhu")))
                        {
                            state = State.baozhu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, baozhuX);
                    }
                    if (state == State.baozhu)
                    {
                        GUI.DrawTexture(icon3T, uibaozhu);
                    }
                    GUI.DrawTexture(icon3JB, JB25);
                }
                if (POS3 == 7)
                {
                    if (save.goldcoin > priceCiWei - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("ciwei")))
                        {
                            state = State.ciwei;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, ciweiX);
                    }
                    if (state == State.ciwei)
                    {
                        GUI.DrawTexture(icon3T, uiciwei);
                    }
                    GUI.DrawTexture(icon3JB, JB20);
                }
                if (POS3 == 8)
                {
                    if (save.goldcoin > priceFanWeiSpeed - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("FWJS")))
                        {
                            state = State.FanWeiSpeed;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, fwjsX);
                    }
                    if (state == State.FanWeiSpeed)
                    {
                        GUI.DrawTexture(icon3T, uifwjs);
                    }
                    GUI.DrawTexture(icon3JB, JB25);
                }
                if (POS3 == 9)
                {
                    if (save.goldcoin > priceDuShe - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("dushe")))
                        {
                            state = State.DuShe;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, DuSheX);
                    }
                    if (state == State.DuShe)
                    {
                        GUI.DrawTexture(icon3T, uiDuShe);
                    }
                    GUI.DrawTexture(icon3JB, JB25);
                }
                // FWAtk is checked against the static priceFWAttack, the same field Update
                // charges.
                if (POS3 == 10)
                {
                    if (save.goldcoin > priceFWAttack - 1)
                    {
                        if (GUI.Button(icon3, string.Empty, GUI.skin.GetStyle("FWAtk")))
                        {
                            state = State.FWAtk;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon3, fwatkX);
                    }
                    if (state == State.FWAtk)
                    {
                        GUI.DrawTexture(icon3T, uiFWAtk);
                    }
                    GUI.DrawTexture(icon3JB, JB25);
                }
                // Slot 4 group, the same ten cases on the icon4 rectangles.
                if (POS4 == 1)
                {
                    if (save.goldcoin > priceJiaZi - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("jiazi")))
                        {
                            state = State.jiazi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, jiaziX);
                    }
                    if (state == State.jiazi)
                    {
                        GUI.DrawTexture(icon4T, uijiazi);
                    }
                    GUI.DrawTexture(icon4JB, JB7);
                }
                if (POS4 == 2)
                {
                    if (save.goldcoin > priceShiKuai - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("shikuai")))
                        {
                            state = State.shikuai;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, shikuaiX);
                    }
                    if (state == State.shikuai)
                    {
                        GUI.DrawTexture(icon4T, uishikuai);
                    }
                    GUI.DrawTexture(icon4JB, JB10);
                }
                if (POS4 == 3)
                {
                    if (save.goldcoin > priceE - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("eee")))
                        {
                            state = State.eee;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, eeX);
                    }
                    if (state == State.eee)
                    {
                        GUI.DrawTexture(icon4T, uie);
                    }
                    GUI.DrawTexture(icon4JB, JB12);
                }
                if (POS4 == 4)
                {
                    if (save.goldcoin > priceJiaoShui - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("jiansu")))
                        {
                            state = State.jiansu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, jiansuX);
                    }
                    if (state == State.jiansu)
                    {
                        GUI.DrawTexture(icon4T, uijiansu);
                    }
                    GUI.DrawTexture(icon4JB, JB8);
                }
                if (POS4 == 5)
                {
                    if (save.goldcoin > priceDuQi - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("dq")))
                        {
                            state = State.duqi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, duqiX);
                    }
                    if (state == State.duqi)
                    {
                        GUI.DrawTexture(icon4T, uiduqi);
                    }
                    GUI.DrawTexture(icon4JB, JB20);
                }
                if (POS4 == 6)
                {
                    if (save.goldcoin > priceBaoZhu - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("baozhu")))
                        {
                            state = State.baozhu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, baozhuX);
                    }
                    if (state == State.baozhu)
                    {
                        GUI.DrawTexture(icon4T, uibaozhu);
                    }
                    GUI.DrawTexture(icon4JB, JB25);
                }
                if (POS4 == 7)
                {
                    if (save.goldcoin > priceCiWei - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("ciwei")))
                        {
                            state = State.ciwei;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, ciweiX);
                    }
                    if (state == State.ciwei)
                    {
                        GUI.DrawTexture(icon4T, uiciwei);
                    }
                    GUI.DrawTexture(icon4JB, JB20);
                }
                if (POS4 == 8)
                {
                    if (save.goldcoin > priceFanWeiSpeed - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("FWJS")))
                        {
                            state = State.FanWeiSpeed;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, fwjsX);
                    }
                    if (state == State.FanWeiSpeed)
                    {
                        GUI.DrawTexture(icon4T, uifwjs);
                    }
                    GUI.DrawTexture(icon4JB, JB25);
                }
                if (POS4 == 9)
                {
                    if (save.goldcoin > priceDuShe - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("dushe")))
                        {
                            state = State.DuShe;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, DuSheX);
                    }
                    if (state == State.DuShe)
                    {
                        GUI.DrawTexture(icon4T, uiDuShe);
                    }
                    GUI.DrawTexture(icon4JB, JB25);
                }
                if (POS4 == 10)
                {
                    if (save.goldcoin > priceFWAttack - 1)
                    {
                        if (GUI.Button(icon4, string.Empty, GUI.skin.GetStyle("FWAtk")))
                        {
                            state = State.FWAtk;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon4, fwatkX);
                    }
                    if (state == State.FWAtk)
                    {
                        GUI.DrawTexture(icon4T, uiFWAtk);
                    }
                    GUI.DrawTexture(icon4JB, JB25);
                }
                // Slot 5 group, the same ten cases on the icon5 rectangles.
                if (POS5 == 1)
                {
                    if (save.goldcoin > priceJiaZi - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("jiazi")))
                        {
                            state = State.jiazi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, jiaziX);
                    }
                    if (state == State.jiazi)
                    {
                        GUI.DrawTexture(icon5T, uijiazi);
                    }
                    GUI.DrawTexture(icon5JB, JB7);
                }
                if (POS5 == 2)
                {
                    if (save.goldcoin > priceShiKuai - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("shikuai")))
                        {
                            state = State.shikuai;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, shikuaiX);
                    }
                    if (state == State.shikuai)
                    {
                        GUI.DrawTexture(icon5T, uishikuai);
                    }
                    GUI.DrawTexture(icon5JB, JB10);
                }
                if (POS5 == 3)
                {
                    if (save.goldcoin > priceE - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("eee")))
                        {
                            state = State.eee;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, eeX);
                    }
                    if (state == State.eee)
                    {
                        GUI.DrawTexture(icon5T, uie);
                    }
                    GUI.DrawTexture(icon5JB, JB12);
                }
                if (POS5 == 4)
                {
                    if (save.goldcoin > priceJiaoShui - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("jiansu")))
                        {
                            state = State.jiansu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, jiansuX);
                    }
                    if (state == State.jiansu)
                    {
                        GUI.DrawTexture(icon5T, uijiansu);
                    }
                    GUI.DrawTexture(icon5JB, JB8);
                }
                if (POS5 == 5)
                {
                    if (save.goldcoin > priceDuQi - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("dq")))
                        {
                            state = State.duqi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, duqiX);
                    }
                    if (state == State.duqi)
                    {
                        GUI.DrawTexture(icon5T, uiduqi);
                    }
                    GUI.DrawTexture(icon5JB, JB20);
                }
                if (POS5 == 6)
                {
                    if (save.goldcoin > priceBaoZhu - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("baozhu")))
                        {
                            state = State.baozhu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, baozhuX);
                    }
                    if (state == State.baozhu)
                    {
                        GUI.DrawTexture(icon5T, uibaozhu);
                    }
                    GUI.DrawTexture(icon5JB, JB25);
                }
                if (POS5 == 7)
                {
                    if (save.goldcoin > priceCiWei - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("ciwei")))
                        {
                            state = State.ciwei;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, ciweiX);
                    }
                    if (state == State.ciwei)
                    {
                        GUI.DrawTexture(icon5T, uiciwei);
                    }
                    GUI.DrawTexture(icon5JB, JB20);
                }
                if (POS5 == 8)
                {
                    if (save.goldcoin > priceFanWeiSpeed - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("FWJS")))
                        {
                            state = State.FanWeiSpeed;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, fwjsX);
                    }
                    if (state == State.FanWeiSpeed)
                    {
                        GUI.DrawTexture(icon5T, uifwjs);
                    }
                    GUI.DrawTexture(icon5JB, JB25);
                }
                if (POS5 == 9)
                {
                    if (save.goldcoin > priceDuShe - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("dushe")))
                        {
                            state = State.DuShe;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, DuSheX);
                    }
                    if (state == State.DuShe)
                    {
                        GUI.DrawTexture(icon5T, uiDuShe);
                    }
                    GUI.DrawTexture(icon5JB, JB25);
                }
                if (POS5 == 10)
                {
                    if (save.goldcoin > priceFWAttack - 1)
                    {
                        if (GUI.Button(icon5, string.Empty, GUI.skin.GetStyle("FWAtk")))
                        {
                            state = State.FWAtk;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon5, fwatkX);
                    }
                    if (state == State.FWAtk)
                    {
                        GUI.DrawTexture(icon5T, uiFWAtk);
                    }
                    GUI.DrawTexture(icon5JB, JB25);
                }
                // Slot 6 group, the same ten cases on the icon6 rectangles.
                if (POS6 == 1)
                {
                    if (save.goldcoin > priceJiaZi - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("jiazi")))
                        {
                            state = State.jiazi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, jiaziX);
                    }
                    if (state == State.jiazi)
                    {
                        GUI.DrawTexture(icon6T, uijiazi);
                    }
                    GUI.DrawTexture(icon6JB, JB7);
                }
                if (POS6 == 2)
                {
                    if (save.goldcoin > priceShiKuai - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("shikuai")))
                        {
                            state = State.shikuai;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, shikuaiX);
                    }
                    if (state == State.shikuai)
                    {
                        GUI.DrawTexture(icon6T, uishikuai);
                    }
                    GUI.DrawTexture(icon6JB, JB10);
                }
                if (POS6 == 3)
                {
                    if (save.goldcoin > priceE - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("eee")))
                        {
                            state = State.eee;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, eeX);
                    }
                    if (state == State.eee)
                    {
                        GUI.DrawTexture(icon6T, uie);
                    }
                    GUI.DrawTexture(icon6JB, JB12);
                }
                if (POS6 == 4)
                {
                    if (save.goldcoin > priceJiaoShui - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("jiansu")))
                        {
                            state = State.jiansu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, jiansuX);
                    }
                    if (state == State.jiansu)
                    {
                        GUI.DrawTexture(icon6T, uijiansu);
                    }
                    GUI.DrawTexture(icon6JB, JB8);
                }
                if (POS6 == 5)
                {
                    if (save.goldcoin > priceDuQi - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("dq")))
                        {
                            state = State.duqi;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, duqiX);
                    }
                    if (state == State.duqi)
                    {
                        GUI.DrawTexture(icon6T, uiduqi);
                    }
                    GUI.DrawTexture(icon6JB, JB20);
                }
                if (POS6 == 6)
                {
                    if (save.goldcoin > priceBaoZhu - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("baozhu")))
                        {
                            state = State.baozhu;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, baozhuX);
                    }
                    if (state == State.baozhu)
                    {
                        GUI.DrawTexture(icon6T, uibaozhu);
                    }
                    GUI.DrawTexture(icon6JB, JB25);
                }
                if (POS6 == 7)
                {
                    if (save.goldcoin > priceCiWei - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("ciwei")))
                        {
                            state = State.ciwei;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, ciweiX);
                    }
                    if (state == State.ciwei)
                    {
                        GUI.DrawTexture(icon6T, uiciwei);
                    }
                    GUI.DrawTexture(icon6JB, JB20);
                }
                if (POS6 == 8)
                {
                    if (save.goldcoin > priceFanWeiSpeed - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("FWJS")))
                        {
                            state = State.FanWeiSpeed;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, fwjsX);
                    }
                    if (state == State.FanWeiSpeed)
                    {
                        GUI.DrawTexture(icon6T, uifwjs);
                    }
                    GUI.DrawTexture(icon6JB, JB25);
                }
                if (POS6 == 9)
                {
                    if (save.goldcoin > priceDuShe - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("dushe")))
                        {
                            state = State.DuShe;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, DuSheX);
                    }
                    if (state == State.DuShe)
                    {
                        GUI.DrawTexture(icon6T, uiDuShe);
                    }
                    GUI.DrawTexture(icon6JB, JB25);
                }
                if (POS6 == 10)
                {
                    if (save.goldcoin > priceFWAttack - 1)
                    {
                        if (GUI.Button(icon6, string.Empty, GUI.skin.GetStyle("FWAtk")))
                        {
                            state = State.FWAtk;
                            sound.GetComponent<audio00>().dianji.Play();
                        }
                    }
                    else
                    {
                        GUI.DrawTexture(icon6, fwatkX);
                    }
                    if (state == State.FWAtk)
                    {
                        GUI.DrawTexture(icon6T, uiFWAtk);
                    }
                    GUI.DrawTexture(icon6JB, JB25);
                }

                //大锤_________________________________________________________________
                if (POS1 == 1)
                {
                    // While DQTimeOK is true, the DaChui slot is a button styled by rank, and
                    // presses are refused while paused. A press starts the timed mode, sets the
                    // cooldown, zeroes BDtime and sets startUI.UIHelp to 1, which blocks item
                    // placement and the upgrade button until the mode ends.
                    if (DQTimeOK)
                    {
                        if (save.DaChuiRank == 1)
                            if (GUI.Button(icon1, string.Empty, GUI.skin.GetStyle("chuiOK")) && state != State.DaChui && !UIPublic.zanting)
                            {
                                state = State.DaChui;
                                DQTimeOK = false;
                                // Cooldown by rank, counted from this press: 55 s at rank 1, 51 at
                                // rank 2 and 47 at rank 3.
                                LQtime = 55;
                                BDtime = 0;
                                startUI.UIHelp = 1;
                                sound.GetComponent<audio00>().dianji.Play();
                                // Only the rank 1 button starts the guan008 tutorial, moving it
                                // from 0 to 1; each strike afterwards adds 1 in Update.
                                if (guan008.help == 0)
                                {
                                    guan008.help = 1;
                                }
                                UIPublic.kuaibo = false;
                            }
                        // The rank 2 and rank 3 buttons also appear when DaChuiShengJi.SYRank
                        // holds that rank, matching the tests used for the time bar.
                        if (save.DaChuiRank == 2 || DaChuiShengJi.SYRank == 2)
                        {
                            if (GUI.Button(icon1, string.Empty, GUI.skin.GetStyle("dachui2")) && state != State.DaChui && !UIPublic.zanting)
                            {
                                state = State.DaChui;
                                DQTimeOK = false;
                                LQtime = 51;
                                BDtime = 0;
                                startUI.UIHelp = 1;
                                sound.GetComponent<audio00>().dianji.Play();
                                UIPublic.kuaibo = false;
                            }
                        }
                        if (save.DaChuiRank == 3 || DaChuiShengJi.SYRank == 3)
                        {
                            if (GUI.Button(icon1, string.Empty, GUI.skin.GetStyle("dachui3")) && state != State.DaChui && !UIPublic.zanting)
                            {
                                state = State.DaChui;
                                DQTimeOK = false;
                                LQtime = 47;
                                BDtime = 0;
                                startUI.UIHelp = 1;
                                sound.GetComponent<audio00>().dianji.Play();
                                UIPublic.kuaibo = false;
                            }
                        }
                    }
                    else
                    {
                        //大锤在冷却中
                        if (save.DaChuiRank == 1)
                            GUI.DrawTexture(icon1, chui00);
                         if (save.DaChuiRank == 2)
                            GUI.DrawTexture(icon1, chui200);
                            if (save.DaChuiRank == 3)
                                GUI.DrawTexture(icon1, chui300);
                        // Cooldown label: LQtime as whole seconds followed by S, for example "47S"
                        // right after a rank 3 press, counting down once per unpaused second.
                        GUI.Label(new Rect(Screen.width / 7 * 0.1f, Screen.height - Screen.height / 20f, 120, 50), LQtime.ToString() + "S");
                    }
                        // Upgrade button above the DaChui slot, offered below rank 3 and only
                        // while startUI.UIHelp is 0. A press marks a window as open, sets UIHelp
                        // to 1 and snaps RankUP to the origin.
                        if (save.DaChuiRank < 3)
                            if (GUI.Button(new Rect(Screen.width / 9f, Screen.height - Screen.width / 6, Screen.width / 19f, Screen.width / 19), string.Empty, GUI.skin.GetStyle("dachuiUP")) && startUI.UIHelp == 0)
                            {
                                save.windowOpen = true;
                                startUI.UIHelp = 1;
                                iTween.MoveTo(RankUP, new Vector3(0, 0, 0), 0);
                            }
                        
                }
            }
            #endregion          
        }
    }

    /// <summary>
    /// no means nothing is selected, and each other value names the pending item. The exceptions
    /// are QPS, which Update spends without a click, and DaChui, the timed strike mode with its own
    /// cooldown.
    /// </summary>
    public enum State
    {
        no,
        jiazi,
        shikuai,
        eee,
        baozhu,
        jiansu,
        duqi,
        ciwei,
        JXS,
        SZS,
        QPS,
        DaChui,
        FanWeiSpeed,
        DuShe,
        FWAtk,
        CS
    }
    
}
