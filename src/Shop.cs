/*
 * A Unity shop screen that shows and hides its panels by moving their transforms, putting a panel
 * on screen at the origin or centre and off screen at a large negative x. Each BuyZS/BuyTZ button
 * stores a product index and opens the order panel. Update redraws the balances, the pending
 * stamina-pack counts and costs, and the description and image for that index every frame. OnPayWX
 * passes the index and an amount to the Android activity's pay method. OnPaySuccess credits the
 * save fields, persists them, reports the purchase through IGetData and closes the order panel.
 * Stamina packs are bought with save.zs through the Plus/Minus counters and BuyTLB1–3.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;
using System;

public class Shop : MonoBehaviour
{

	public GameObject ShopTZBan;//套装
	public GameObject ShopTLBan;//体力
	public GameObject ShopZSBan;//钻石
	public GameObject ShopBan;//商店
	public GameObject TiShi;//提示
	public GameObject dingdanBan;//订单
	public Text ZS;
	public Text tilibao1;
	public Text tilibao2;
	public Text tilibao3;
	public Text CurrentTilibao1;
	public Text CurrentTilibao2;
	public Text CurrentTilibao3;
	public Text NeedZS1;
	public Text NeedZS2;
	public Text NeedZS3;
	public Text miaoshu;
	public Image zs20;
	public Image zs120;
	public Image zs300;
	public Image TZB1;
	public Image TZB2;
	public Image TZB3;

	/// <summary>
	/// Selected product index, 0–5: 0–2 are the diamond packs and 3–5 the bundles. It is set by
	/// BuyZS1..BuyTZ3 and read by Update, OnPayWX and OnPaySuccess, so it must not change between
	/// opening an order and its success callback.
	/// </summary>
	public int product = 0;

	/// <summary>
	/// Pending pack counts chosen with the Plus/Minus buttons; they are reset to 0 after a
	/// successful BuyTLB purchase.
	/// </summary>
	private int CurrentTLB1 = 0;
	private int CurrentTLB2 = 0;
	private int CurrentTLB3 = 0;

	public bool success;
	public string info_str;

	/// <summary>
	/// Loaded from PlayerPrefs in Start, and replaced when the server's reply contains "imei".
	/// </summary>
	public string  imei = string.Empty;//设备编号
	public string  lottery = string.Empty;//设备活动
	public string  updateLottery = string.Empty;//是否需要刷新

	void Start()
	{
			CurrentTLB1 = 0;
			CurrentTLB2 = 0;
			CurrentTLB3 = 0;

			//取得缓存的设备编号
			if(PlayerPrefs.HasKey("imeiXX"))
			{
				imei = PlayerPrefs.GetString("imeiXX");
			}
	}

	void Update()
	{
		ZS.text = save.zs.ToString();
			tilibao1.text = save.TiLiBao1.ToString();
			tilibao2.text = save.TiLiBao2.ToString();
			tilibao3.text = save.TiLiBao5.ToString();
			CurrentTilibao1.text = CurrentTLB1.ToString();
			CurrentTilibao2.text = CurrentTLB2.ToString();
			CurrentTilibao3.text = CurrentTLB3.ToString();
			// Diamond cost per pack is 3, 6 and 15, the same multipliers BuyTLB1–3 charge, so the
			// shown cost matches what is deducted.
			NeedZS1.text = (CurrentTLB1 * 3).ToString();
			NeedZS2.text = (CurrentTLB2 * 6).ToString();
			NeedZS3.text = (CurrentTLB3 * 15).ToString();
			if (CurrentTLB1 < 1)
			{
				CurrentTLB1 = 0;
			}
			if (CurrentTLB2 < 1)
			{
				CurrentTLB2 = 0;
			}
			if (CurrentTLB3 < 1)
			{
				CurrentTLB3 = 0;
			}

			// These checks are independent, so only the image for the current index stays enabled.
			// An index outside 0–5 disables all six images and leaves miaoshu unchanged.
			if(product == 0)
			{
				miaoshu.text = "购买钻石 20 颗，支付 1 元。";
				zs20.enabled = true ;
			}
			else
			{
				zs20.enabled = false;
			}
			if(product == 1)
			{
				miaoshu.text = "购买钻石 120 颗，支付 6 元。";
				zs120.enabled = true ;

			}
			else
			{
				zs120.enabled = false;
			}

			if(product == 2)
			{
				miaoshu.text = "购买钻石 300 颗，支付 15 元。";
				zs300.enabled = true ;

			}
			else
			{
				zs300.enabled = false;
			}
			if(product == 3)
			{
				miaoshu.text = "购买畅游套装包，支付 10 元。";
				TZB1.enabled = true ;

			}
			else
			{
				TZB1.enabled = false;
			}
			if(product == 4)
			{
				miaoshu.text = "购买闯关套装包，支付 20 元。";
				TZB2.enabled = true ;

			}
			else
			{
				TZB2.enabled = false;
			}
			if(product == 5)
			{
				miaoshu.text = "购买冲星套装包，支付 30 元。";
				TZB3.enabled = true ;

			}
			else
			{
				TZB3.enabled = false;
			}
	}

	public void BuyZS1()
	{
		product = 0;
		// Moving the order panel to the origin shows it; dingdanBanClose hides it again at x =
		// -3000.
		dingdanBan.transform.position = new Vector3(0,0, 0);
	}

	public void BuyZS2()
	{
		product = 1;
		dingdanBan.transform.position = new Vector3(0,0, 0);
	}

	public void BuyZS3()
	{
		product = 2;
		dingdanBan.transform.position = new Vector3(0,0, 0);
	}

	public void BuyTZ1()
	{
		product = 3;
		dingdanBan.transform.position = new Vector3(0,0, 0);
	}

	public void BuyTZ2()
	{
		product = 4;
		dingdanBan.transform.position = new Vector3(0,0, 0);
	}

	public void BuyTZ3()
	{
		product = 5;
		dingdanBan.transform.position = new Vector3(0,0, 0);
	}

	public void OnPayZFB()
	{
	}

	//微信直连
	public void OnPayWX()
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		// Each amount is 100 times the yuan price in Update's description for that index; for
		// example, product 2 at 15 yuan gives 1500. An index outside 0–5 keeps the default of 100.
		int amt = 100;
		switch(product)
		{
			case 0:
				amt = 100;
				break;
			case 1:
				amt = 600;
				break;
			case 2:
				amt = 1500;
				break;
			case 3:
				amt = 1000;
				break;
			case 4:
				amt = 2000;
				break;
			case 5:
				amt = 3000;
				break;
		}
		currentActivity.Call("pay", product, amt);
	}
	/// <summary>
	/// The string argument is not read; the credit depends only on the current product, so product
	/// 4 adds 300 to zs and 15 each to TiLiBao1 and TiLiBao2.
	/// </summary>
	public void OnPaySuccess (string p) 
	{
		if (product == 0)
		{
			save.zs += 20;
		}
		if (product == 1)
		{
			save.zs += 120;
		}
		if (product == 2)
		{
			save.zs += 300;
		}
		if (product == 3)
		{
			save.zs += 150;
			save.TiLiBao1 += 10;
			save.TiLiBao2 += 10;
		}
		if (product == 4)
		{
			save.zs += 300;
			save.TiLiBao1 += 15;
			save.TiLiBao2 += 15;
		}
		if (product == 5)
		{
			save.zs += 550;
			save.TiLiBao2 += 15;
			save.TiLiBao5 += 6;
		}
		// Runs alongside the rest of this method, so the save below does not wait for the server
		// request.
		StartCoroutine(IGetData("http://www.game-backend.example/bdms/savecharge.php?product="+product+"&imei="+imei));

		// Writes the same PlayerPrefs keys that BuyTLB1–3 update, so the new totals persist.
		PlayerPrefs.SetInt("zs",save.zs);
		PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);
		PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);
		PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);
		dingdanBanClose();
	}

	public void PlusTLB1()
	{
		CurrentTLB1 ++;
	}

	public void PlusTLB2()
	{
		CurrentTLB2 ++;
	}

	public void PlusTLB3()
	{
		CurrentTLB3 ++;
	}

	public void MinusTLB1()
	{
		if(CurrentTLB1 > 0)
		{
			CurrentTLB1 +=-1;
		}
	}

	public void MinusTLB2()
	{
		if(CurrentTLB2 > 0)
		{
			CurrentTLB2 +=-1;
		}
	}

	public void MinusTLB3()
	{
		if(CurrentTLB3 > 0)
		{
			CurrentTLB3 +=-1;
		}
	}

	public void BuyTLB1()
	{
		// The check is against count × 3. With 4 packs and zs = 10, the cost of 12 is too much and
		// the hint panel appears. A count of 0 costs 0 and changes nothing.
		if(save.zs >=CurrentTLB1*3)
		{
			save.TiLiBao1 += CurrentTLB1;
			PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);
			save.zs += -(CurrentTLB1 * 3);
			PlayerPrefs.SetInt("zs",save.zs);
			CurrentTLB1 = 0;
		}
		else
		{
			TiShi.transform.position = new Vector3(0,0, 0);
		}
	}
	public void BuyTLB2()
	{
		if(save.zs >= CurrentTLB2*6)
		{
			save.TiLiBao2 += CurrentTLB2;
			PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);
			save.zs += -(CurrentTLB2 * 6);
			PlayerPrefs.SetInt("zs",save.zs);
			CurrentTLB2 = 0;
		}
		else
		{
			TiShi.transform.position = new Vector3(0,0, 0);
		}
	}
	public void BuyTLB3()
	{
		if(save.zs >=CurrentTLB3*15)
		{
			save.TiLiBao5 += CurrentTLB3;
			PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);
			save.zs += -(CurrentTLB3 * 15);
			PlayerPrefs.SetInt("zs",save.zs);
			CurrentTLB3 = 0;
		}
		else
		{
			TiShi.transform.position = new Vector3(0,0, 0);
		}
	}

	public void dingdanBanClose()
	{
		dingdanBan.transform.position = new Vector3(-3000,0, 0);
	}

	public void ShopTZ()
	{
		// Only one of the three tab panels sits at the screen's horizontal centre; the others move
		// to x = -1000 and keep their y.
		ShopTZBan.transform.position = new Vector3(Screen.width/2f,ShopTZBan.transform.position.y, 0);
		ShopTLBan.transform.position = new Vector3(-1000,ShopTLBan.transform.position.y, 0);
		ShopZSBan.transform.position = new Vector3(-1000,ShopZSBan.transform.position.y, 0);
	}
	public void ShopTL()
	{
		ShopTZBan.transform.position = new Vector3(-1000,ShopTZBan.transform.position.y, 0);
		ShopTLBan.transform.position = new Vector3(Screen.width/2f,ShopTLBan.transform.position.y, 0);
		ShopZSBan.transform.position = new Vector3(-1000,ShopZSBan.transform.position.y, 0);
	}
	public void ShopZS()
	{
		ShopTZBan.transform.position = new Vector3(-1000,ShopTZBan.transform.position.y, 0);
		ShopTLBan.transform.position = new Vector3(-1000,ShopTLBan.transform.position.y, 0);
		ShopZSBan.transform.position = new Vector3(Screen.width/2f,ShopZSBan.transform.position.y, 0);
	}

	public void ONShopOpen()
	{
		// startUI.UIHelp is 1 while the shop is open; ONShopClose resets it to 0 and sets the
		// window and item flags.
		startUI.UIHelp = 1;
		ShopBan.transform.position = new Vector3(0,0, 0);
		TiShi.transform.position = new Vector3(-3000,0, 0);
	}

	public void ONShopClose()
	{
		startUI.UIHelp = 0;
		save.windowOpen = false;
		UIdaoju.daojuok = true;
		ShopBan.transform.position = new Vector3(-3000,0, 0);
	}

	public void TiShiClose()
	{
		TiShi.transform.position = new Vector3(-3000,0, 0);
	}

	public void message(string str)
	{
		Debug.Log(str);
	}

	private IEnumerator IGetData(string path)
	{

		WWW www = new WWW(path);
		yield return www;
		// On a failed request, info_str holds the error text and no reply fields are parsed.
		if (www.error != null)
		{
			info_str = www.error;
			yield break;
		}
		info_str = www.text;
		message(info_str);
		
		
		
		//解析服务端发过来的数据
		if (!string.IsNullOrEmpty(info_str))
		{
			//分解取得服务端的设备编号
			if(info_str.Contains("imei"))
			{
				// The reply is split on ':' and the second piece is taken, so a reply with no ':'
				// throws here.
				string[] s = info_str.Split(':');
				imei = s[1];
			}
			else if(info_str.Contains("updatelottery"))
			{
				// This branch is tested before the "lottery" one because "updatelottery" also
				// contains "lottery"; in the other order, an update reply would go into lottery.
				string[] s = info_str.Split(':');
				updateLottery = s[1];
			}
			//分解得到活动标识
			else if(info_str.Contains("lottery"))
			{
				string[] s = info_str.Split(':');
				lottery = s[1];
			}
			
		}

	}
}
