/*
 * Drives the main menu. `Update` mirrors `save` and `CustomStars` values into texts, picks the
 * next star target, shows the upgrade tier matching `save.DaChuiRank` and switches each stamina
 * pack between use and buy. Panels are shown by moving them to the origin with iTween and hidden
 * by moving them far off screen. The static `UIHelp` acts as a lock: most openers need it at 0 and
 * set it to 1, and closers reset it to 0. `OnPayWX` hands a product to the Android activity, while
 * `OnjiesuoSuccess` marks scenes unlocked, persists them and reports each one through `IGetData`.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Xml.Serialization; 
using System.Text; 



public class startUI : MonoBehaviour {
	public GUISkin mySkin;
	/// <summary>
	/// 0 means no panel holds the screen. Because the field is static, `Start` resets it on every
	/// load of the menu.
	/// </summary>
	public static int UIHelp = 0;
	bool showwindow;
	GameObject sound;

	public string info;
    public GameObject JiaTL;
    public GameObject Shop;
	public GameObject RankUP;
	public GameObject JieSuoStarBan;
	public GameObject TiShiBan;
	public GameObject QuitTiShiBan;
	public GameObject aboutus;
	private float CurrentPos;
	public Button UP1;
	public Button UP2;
	public Button UP3;
    public Button TiLiShiYong1;
    public Button TiLiShiYong2;
    public Button TiLiShiYong3;
    public Button TiLiGouMai1;
    public Button TiLiGouMai2;
    public Button TiLiGouMai3;
	public Text ZS;
	public Text tili;
	public Text tili2;
    public Text tilibao1;
    public Text tilibao2;
    public Text tilibao3;
	public Text star;
	public Text CurrntTILI;
	public Text TILITiShi;
	public Text JieSuoTiShi;
	public Text HuoDeTiShi;

	public Text shengji0;
	public Text shengji1;
	public Text shengji1a;
	public Text shengji2;
	public Text shengji2a;
	public Text shengji3;
	public Text shengji3a;
	public Text shengji4;

	public Image ChuiRank1;
	public Image ChuiRank2;
	public Image ChuiRank3;
    float JieSuo;

	public bool success;

	public int product;
	public string info_str;
	
	/// <summary>
	/// Loaded from the "imeiXX" key in `Start`, appended to report requests, and replaced by
	/// `IGetData` when a response contains "imei".
	/// </summary>
	public string imei = string.Empty;
	
	public string lottery = string.Empty;
	
	public string updateLottery = string.Empty;
	

	GUIStyle style = new GUIStyle();

	// Use this for initialization
	void Start () {

		if (PlayerPrefs.HasKey("imeiXX"))
		{
			imei = PlayerPrefs.GetString("imeiXX");
			
		}


		UIHelp = 0;
		sound = GameObject.Find("sound");
		// Expects a scene object named "sound" carrying `audio00`. `GameObject.Find` returns null
		// otherwise, and this line would then throw.
		sound.GetComponent<audio00>().beijing.Play();
	}
	
	// Update is called once per frame
	void Update () {

        // Each level needs both its stage marker and a star total. For example, s10=1 and sAll=50
        // fail the first test and, with s25=0, set `JieSuo` to 75. If every test passes, `JieSuo`
        // keeps its previous value.
        if (CustomStars.s10 < 1 || CustomStars.sAll < 20)
        {
            JieSuo = 30;
        }
        else
        {
            if (CustomStars.s25 < 1 || CustomStars.sAll < 70)
            {
                JieSuo = 75;
            }
            else
            {
                if (CustomStars.s40 < 1 || CustomStars.sAll < 110)
                {
                    JieSuo = 120;
                }
                else
                {
                    if (CustomStars.s55 < 1 || CustomStars.sAll < 155)
                    {
                        JieSuo = 165;
                    }
                    else
                    {
                     
                        if (CustomStars.s70 < 1 || CustomStars.sAll < 200)
                        {
                            JieSuo = 210;
                        }

                    }
                }
            }
        }

        ZS.text = save.zs.ToString();
		// Produces text such as "50/75".
		star.text = CustomStars.sAll.ToString() + "/" + JieSuo.ToString();
        tili.text = save.TiLi.ToString() + "/30";
        CurrntTILI.text =  save.TiLi.ToString() + "/30";
        tilibao1.text = save.TiLiBao1.ToString();
        tilibao2.text = save.TiLiBao2.ToString();
        tilibao3.text = save.TiLiBao5.ToString();
		// Same idea as above, keyed on s11/s26/s41/s56 with thresholds 15, 60, 100 and 150. Once
		// all four are set, both texts keep whatever they last showed.
		if (CustomStars.s11 < 1)
		
		{
			JieSuoTiShi.text = "需要15颗星星即可开启新场景。";
			HuoDeTiShi.text ="已获得：" + CustomStars.sAll.ToString() + "/15" ;
		}
		else
		{
		
			if(CustomStars.s26 < 1)
			
			{
				JieSuoTiShi.text = "需要60颗星星即可开启新场景。";
				HuoDeTiShi.text ="已获得：" + CustomStars.sAll.ToString() + "/60" ;
			}
			else
			{
			
				if(CustomStars.s41 < 1)
				
				{
					JieSuoTiShi.text = "需要100颗星星即可开启新场景。";
					HuoDeTiShi.text ="已获得：" + CustomStars.sAll.ToString() + "/100" ;
				}
				else
				{
					if(CustomStars.s56 < 1)
					
					{
						JieSuoTiShi.text = "需要150颗星星即可开启新场景。";
						HuoDeTiShi.text ="已获得：" + CustomStars.sAll.ToString() + "/150" ;
					}
				}
			}
		}

		// These are three separate ifs, so a rank outside 1–3 leaves the panel as it was. Each
		// rank shows only its own upgrade button and rank image.
		if (save.DaChuiRank == 1)
		{
			shengji0.text = "暴力锤 ： LV1";
			shengji1.text = "攻击力： 10";
			shengji1a.text = "升级后+5";
			shengji2.text = "持续时间：4.5秒";
			shengji2a.text = "升级后+1秒";
			shengji3.text = "冷却时间：50秒";
			shengji3a.text = "升级后- 5秒";
			shengji4.text = "升级后附加效果：减速1倍，维持10秒。";
			// Disabling the `Button` stops clicks, and disabling its image hides it, so both are
			// needed.
			UP1.enabled = true;
			UP1.image.enabled = true;
			UP2.enabled = false;
			UP2.image.enabled = false;
			UP3.enabled = false;
			UP3.image.enabled = false;
			ChuiRank1.enabled = true;
			ChuiRank2.enabled = false;
			ChuiRank3.enabled = false;
		}
		if (save.DaChuiRank == 2)
		{
			shengji0.text = "雷神锤 ： LV2";
			shengji1.text = "攻击力： 15";
			shengji1a.text = "升级后+5";
			shengji2.text = "持续时间：5.5秒";
			shengji2a.text = "升级后+1秒";
			shengji3.text = "冷却时间：45秒";
			shengji3a.text = "升级后- 5秒";
			shengji4.text = "升级后附加效果：冰冻定身，维持5秒。";
			UP1.enabled = false;
			UP1.image.enabled = false;
			UP2.enabled = true;
			UP2.image.enabled = true;
			UP3.enabled = false;
			UP3.image.enabled = false;
			ChuiRank1.enabled = false;
			ChuiRank2.enabled = true;
			ChuiRank3.enabled = false;
		}
		if (save.DaChuiRank == 3)
		{
			shengji0.text = "冰霜锤 ： LV3";
			shengji1.text = "攻击力： 20";
			shengji1a.text = "";
			shengji2.text = "持续时间：6.5秒";
			shengji2a.text = "";
			shengji3.text = "冷却时间：40秒";
			shengji3a.text = "";
			shengji4.text = "附加效果：冰冻定身，维持5秒。";
			UP1.enabled = false;
			UP1.image.enabled = false;
			UP2.enabled = false;
			UP2.image.enabled = false;
			UP3.enabled = true;
			UP3.image.enabled = true;
			ChuiRank1.enabled = false;
			ChuiRank2.enabled = false;
			ChuiRank3.enabled = true;
		}
        // A pack count below 1 swaps in the buy button. For example, `TiLiBao2` = 0 shows
        // `TiLiGouMai2` and hides `TiLiShiYong2`.
        if (save.TiLiBao1 < 1)
        {
            TiLiShiYong1.enabled = false;
            TiLiShiYong1.image.enabled = false;
            TiLiGouMai1.enabled = true;
            TiLiGouMai1.image.enabled = true;
            
        }
        else
        {
            TiLiShiYong1.enabled = true;
            TiLiShiYong1.image.enabled = true;
            TiLiGouMai1.enabled = false;
            TiLiGouMai1.image.enabled = false;
        }
        if (save.TiLiBao2 < 1)
        {
            TiLiShiYong2.enabled = false;
            TiLiShiYong2.image.enabled = false;
            TiLiGouMai2.enabled = true;
            TiLiGouMai2.image.enabled = true;
        }
        else
        {
            TiLiShiYong2.enabled = true;
            TiLiShiYong2.image.enabled = true;
            TiLiGouMai2.enabled = false;
            TiLiGouMai2.image.enabled = false;
        }
        if (save.TiLiBao5 < 1)
        {
            TiLiShiYong3.enabled = false;
            TiLiShiYong3.image.enabled = false;
            TiLiGouMai3.enabled = true;
            TiLiGouMai3.image.enabled = true;
        }
        else
        {
            TiLiShiYong3.enabled = true;
            TiLiShiYong3.image.enabled = true;
            TiLiGouMai3.enabled = false;
            TiLiGouMai3.image.enabled = false;
        }
		// The `UIHelp` check stops Escape from opening the quit panel over another panel or
		// reopening it. `ONContinue` moves it back off screen.
		if (Input.GetKey(KeyCode.Escape) && UIHelp == 0)
		{
			// A time of 0 makes iTween place the panel at once instead of animating it.
			iTween.MoveTo(QuitTiShiBan, new Vector3(0, 0, 0), 0);
			UIHelp = 1;

		}
    }
    void Awake()
    {

        // `Awake` runs before any `Start`. The prefab is created only when `Instance()` returns
        // null, so returning to the menu does not add a second copy.
        if (GameGlobal.Instance() == null)
        {
            Instantiate(Resources.Load("GameGlobal"));
        }
    }
	void OnGUI()
	{
		style.fontSize = Screen.height / 45;
		style.normal.textColor = new Color(1, 1, 1, 1.0f);
		style.fontStyle = FontStyle.Italic;
		
		GUI.skin = mySkin;

		// While stamina is below 30, shows a countdown built from `GameGlobal.ms2` and `ms1`.
		// `ms1` is padded to two digits, so ms2=4 and ms1=7 give "04:07".
		if (save.TiLi < 30)
		{


			if (GameGlobal.ms1 < 10)
			{
				tili2.text = "0" + GameGlobal.ms2.ToString() + ":0" + GameGlobal.ms1.ToString() + "后+1";
				TILITiShi.text = "0" + GameGlobal.ms2.ToString() + ":0" + GameGlobal.ms1.ToString() + "后+1";
			}
			else
			{
				tili2.text = "0" + GameGlobal.ms2.ToString() + ":" + GameGlobal.ms1.ToString() + "后+1";
				TILITiShi.text = "0" + GameGlobal.ms2.ToString() + ":" + GameGlobal.ms1.ToString() + "后+1";

			}
		}
		else
		{
			TILITiShi.text = "体力已满！";

		}
	}
	public void ONabutUSOpen()
	{
		if (UIHelp == 0)
		{
			iTween.MoveTo(aboutus, new Vector3(0, 0, 0), 0);
			UIHelp = 1;
		}
	}
	/// <summary>
	/// Moves the panel away even when `UIHelp` is already 0.
	/// </summary>
	public void ONabutUSClose()
	{
		if (UIHelp == 1)
		{
			UIHelp = 0;
		}
		iTween.MoveTo(aboutus, new Vector3(-8000, 0, 0), 0);
	}
	public void ONQuit()
	{
		// `Application.Quit` is ignored in the editor, so the click sound can still play there.
		Application.Quit();
		sound.GetComponent<audio00>().click.Play();
	}
	public void ONContinue()
	{
		iTween.MoveTo(QuitTiShiBan, new Vector3(-1800, 0, 0), 0);
		UIHelp = 0;
		sound.GetComponent<audio00>().click.Play();
	}
	public void ONJiaTLClose()
	{
		UIHelp = 0;
		iTween.MoveTo(JiaTL, new Vector3(0, -12000, 0), 0);
	}
	public void ONJiaTLOpen()
	{
		if (UIHelp == 0)
		{
			iTween.MoveTo(JiaTL, new Vector3(0, 0, 0), 0);
			UIHelp = 1;
		}
	}
	public void ONJieSuoStarClose()
	{
		UIHelp = 0;
		iTween.MoveTo(JieSuoStarBan, new Vector3(0, -12000, 0), 0);
	}
	public void ONJieSuoStarOpen()
	{
		if (UIHelp == 0)
		{
			iTween.MoveTo(JieSuoStarBan, new Vector3(0, 0, 0), 0);
			UIHelp = 1;
		}
	}
    /// <summary>
    /// Each use writes both `TiLi` and the pack count to PlayerPrefs at once, so the change
    /// survives a quit. The only check is that `TiLi` is under 30.
    /// </summary>
    public void ONJiaTL1()
    {

        if (save.TiLi < 30)
        {
            save.TiLi += 1;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            save.TiLiBao1 += -1;
            PlayerPrefs.SetInt("TiLiBao1", save.TiLiBao1);
        }
    }
    /// <summary>
    /// Adds 2 stamina and spends one `TiLiBao2`.
    /// </summary>
    public void ONJiaTL3()
    {
        
        if (save.TiLi < 30)
        {
            save.TiLi += 2;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            save.TiLiBao2 += -1;
            PlayerPrefs.SetInt("TiLiBao2", save.TiLiBao2);
        }
    }
    public void ONJiaTL5()
    {
        if (save.TiLi<30)
        {
            save.TiLi += 5;
            PlayerPrefs.SetInt("TiLi", save.TiLi);
            save.TiLiBao5 += -1;
            PlayerPrefs.SetInt("TiLiBao5", save.TiLiBao5);
        }
    }

    /// <summary>
    /// Opens the shop without checking `UIHelp`. It also sends the stamina panel off screen, so the
    /// shop takes its place while the lock stays at 1.
    /// </summary>
    public void ONShopOpen()
    {
        iTween.MoveTo(Shop, new Vector3(0, 0, 0), 0);
		if (UIHelp == 0)
		{
			UIHelp = 1;
		}
        iTween.MoveTo(JiaTL, new Vector3(0, -12000, 0), 0);
    }
	public void ONRankUPOpen()
	{
		if (UIHelp == 0)
		{
			UIHelp = 1;
			iTween.MoveTo(RankUP, new Vector3(0, 0, 0), 0);
		}
	}
	public void ONRankUPClose()
	{

		UIHelp = 0;
		iTween.MoveTo(RankUP, new Vector3(-8000, 0, 0), 0);
	}

	public void OnPayWX()
	{
		// These ifs have no else, so the last match wins. If both the S2 and S3 conditions hold,
		// `product` ends as 7. If none match, `product` keeps its earlier or Inspector value.
		if(CustomStars.jiesuoS2 == 0 && CustomStars.s10 >0)
		{
			product = 6;	
		}
		if(CustomStars.jiesuoS3 == 0 && CustomStars.s25 >0)
		{
			product = 7;	
		}
		if(CustomStars.jiesuoS4 == 0 && CustomStars.s40 >0)
		{
			product = 8;	
		}
		if(CustomStars.jiesuoS5 == 0 && CustomStars.s55 >0)
		{
			product = 9;	
		}
		// Reaches the current Android activity through `UnityPlayer`, so this works only in an
		// Android build.
		AndroidJavaClass class1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = class1.GetStatic<AndroidJavaObject>("currentActivity");
		// Products 6–9 send 600, and any other value sends 100.
		int paynum = 100;
		switch (product) {
		case 6:
			paynum=600;
			break;
		case 7:
			paynum=600;
			break;
		case 8:
			paynum=600;
			break;
		case 9:
			paynum=600;
			break;
		default:
			break;
		}

		jo.Call("pay", product,paynum);
	}

	/// <summary>
	/// The string argument is not used. Several blocks can fire in one call, each persisting its
	/// flag and starting its own report. The panel is then moved to y=-4000 and the lock released.
	/// </summary>
	public void OnjiesuoSuccess(string a)
	{
		if (CustomStars.jiesuoS2 == 0 && CustomStars.s10 > 0)
        {
            
			CustomStars.jiesuoS2 = 1;
			PlayerPrefs.SetInt("jiesuoS2", CustomStars.jiesuoS2);
            product = 6;
			StartCoroutine(IGetData("http://www.game-server.example/charge/savecharge.php?product=" + product + "&imei=" + imei));

        }
        if (CustomStars.jiesuoS3 == 0 && CustomStars.s25 > 0)
        {
			CustomStars.jiesuoS3 = 1;
			PlayerPrefs.SetInt("jiesuoS3", CustomStars.jiesuoS3);
            product = 7;
			StartCoroutine(IGetData("http://www.game-server.example/charge/savecharge.php?product=" + product + "&imei=" + imei));

        }
        if (CustomStars.jiesuoS4 == 0 && CustomStars.s40 > 0)
        {
			CustomStars.jiesuoS4 = 1;
			PlayerPrefs.SetInt("jiesuoS4", CustomStars.jiesuoS4);
            product = 8;
			StartCoroutine(IGetData("http://www.game-server.example/charge/savecharge.php?product=" + product + "&imei=" + imei));

        }
        if (CustomStars.jiesuoS5 == 0 && CustomStars.s55 > 0)
        {
			CustomStars.jiesuoS5 = 1;
			PlayerPrefs.SetInt("jiesuoS5", CustomStars.jiesuoS5);
            product = 9;
			StartCoroutine(IGetData("http://www.game-server.example/charge/savecharge.php?product=" + product + "&imei=" + imei));

        }
		iTween.MoveTo(JieSuoStarBan, new Vector3(0, -4000, 0), 0);
		UIHelp = 0;
     
    }
	/// <summary>
	/// `zs` &gt; 99 means at least 100 are spent, so `zs` = 150 leaves 50 and sets rank 2. The rank
	/// is saved as a literal to match.
	/// </summary>
	public void ONRankUP1()
	{
		if (save.DaChuiRank == 1)
		{
			if (save.zs > 99)
			{
				save.zs -= 100;
				PlayerPrefs.SetInt("zs", save.zs);
				save.DaChuiRank = 2;
				PlayerPrefs.SetInt("DaChuiRank", 2);
				// Uses the legacy `Animation` component on the rank image.
				ChuiRank2.animation.Play("ChuiRank");
			}
			else
			{
				// Positions are set directly rather than through iTween: the hint panel is shown,
				// the upgrade panel is hidden, and `UIHelp` stays 1.
				TiShiBan.transform.position = new Vector3(0, 0, 0);
				RankUP.transform.position = new Vector3(-8000, 0, 0);
				UIHelp = 1;
			}
		}
	}
	public void ONRankUP2()
	{
		if (save.DaChuiRank == 2)
		{
			// Costs 200 `zs`. For example, 250 leaves 50 and sets rank 3.
			if (save.zs > 199)
			{
				save.zs -= 200;
				PlayerPrefs.SetInt("zs", save.zs);
				save.DaChuiRank = 3;
				PlayerPrefs.SetInt("DaChuiRank", 3);
				ChuiRank3.animation.Play("ChuiRank");
			}
			else
			{
				TiShiBan.transform.position = new Vector3(0, 0, 0);
				RankUP.transform.position = new Vector3(-8000, 0, 0);
				UIHelp = 1;
			}
		}
	}
	public void ONTiaoZhan()
	{
		Application.LoadLevel(72);
	}
	public void ONChouJiang()
	{
		Application.LoadLevel(71);
	}
    public void BuyZS()
    {
        // Adds 30 with no check and saves the total at once.
        save.zs += 30;
		PlayerPrefs.SetInt("zs", save.zs);
    }
	public void message(string str){
		Debug.Log(str);
	}


	/// <summary>
	/// Sends a `WWW` request and waits for it. On error it keeps the error text in `info_str` and
	/// stops. Otherwise it logs the reply and reads a "key:value" body, taking the part after the
	/// first colon.
	/// </summary>
	IEnumerator IGetData(string path)
	{
		
		WWW www = new WWW(path);      // 读取网络数据
		
		yield return www;                                      // 等待网络返回值
		
		if (www.error != null)                                 // 如果返回值出现错误
			
		{
			
			info_str = www.error;                              //显示错误信息
			
			yield break;
			
		}
		
		info_str = www.text;                                     //显示 PHP 输出的文本信息
		
		message(info_str);
		
		
		if(!string.IsNullOrEmpty(info_str))
		{
		
			if(info_str.Contains("imei"))
			{
			
				string[] s = info_str.Split(':');
				
				imei = s[1];
			
			}
			
			else if(info_str.Contains("lottery") && !info_str.Contains("updatelottery"))
			{
			
				string[] s = info_str.Split(':');
				
				lottery = s[1];
				
			
			}
			
			else if(info_str.Contains("updatelottery"))
			
			{
			
				string[] s = info_str.Split(':');
				
				updateLottery = s[1];
				
			}
			
		}
		
	}


}
