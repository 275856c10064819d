/*
 * Drives a three-rank upgrade panel: each frame it fills the texts and rank image from
 * save.DaChuiRank and picks visible buttons from shiyong. While shiyong is true only shishi shows.
 * Onshishi clears it, stores the next rank in SYRank, closes the panel and sets UIdaoju.DQTimeOK,
 * after which the upgrade button for the current rank appears. Upgrades spend and persist zs and
 * the new rank, or open TiShiBan when zs is short.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class DaChuiShengJi : MonoBehaviour
{
 
	public Button UP1;
	public Button UP2;
	public Button UP3;
	
	public Button shishi;
	
	public bool shiyong;
		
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
	
	public GameObject RankUP;
	public GameObject TiShiBan;
	
	public GUISkin customSkin;
	
	/// <summary>
	/// Static, so each Start resets it to 0. Onshishi sets it to 2 or 3 and leaves it unchanged at
	/// rank 3.
	/// </summary>
	public static int SYRank=0;
	
	void Start ()
	{
		shiyong=true;
		
		SYRank=0;
	}
	
	void Update()
	{
		
		// Each button and its image are disabled together, so the button neither responds nor
		// draws.
		if(shiyong==false){
			
			shishi.enabled=false;
			shishi.image.enabled=false;
			
		}else{
			UP1.enabled=false;
			UP1.image.enabled=false;
			UP2.enabled=false;
			UP2.image.enabled=false;
			UP3.enabled=false;
			UP3.image.enabled=false;
			
			shishi.enabled=true;
			shishi.image.enabled=true;
		}
		
		// Separate ifs on exact values: a rank outside 1 to 3 leaves texts and images as last set.
		if(save.DaChuiRank==1){
			shengji0.text="暴力锤 ： LV1";
			shengji1.text="攻击力： 10";
			shengji1a.text="升级后+5";
			shengji2.text="持续时间：4.5秒";
			shengji2a.text="升级后+1秒";
			shengji3.text="冷却时间：50秒";
			shengji3a.text="升级后- 5秒";
			shengji4.text="升级后附加效果：减速1倍，维持10秒。";
			
			if(shiyong==false){
				UP1.enabled=true;
				UP1.image.enabled=true;
				UP2.enabled=false;
				UP2.image.enabled=false;
				UP3.enabled=false;
				UP3.image.enabled=false;	
			}
			
			ChuiRank1.enabled=true;
			ChuiRank2.enabled=false;
			ChuiRank3.enabled=false;
		}
		if(save.DaChuiRank==2){
			shengji0.text="雷神锤 ： LV2";
			shengji1.text="攻击力： 15";
			shengji1a.text="升级后+5";
			shengji2.text="持续时间：5.5秒";
			shengji2a.text="升级后+1秒";
			shengji3.text="冷却时间：45秒";
			shengji3a.text="升级后- 5秒";
			shengji4.text="升级后附加效果：冰冻定身，维持5秒。";
			
			if(shiyong==false){
				UP1.enabled=false;
				UP1.image.enabled=false;
				UP2.enabled=true;
				UP2.image.enabled=true;
				UP3.enabled=false;
				UP3.image.enabled=false;	
			}
			
			ChuiRank1.enabled=false;
			ChuiRank2.enabled=true;
			ChuiRank3.enabled=false;
		}
		if(save.DaChuiRank==3){
			shengji0.text="冰霜锤 ： LV3";
			shengji1.text="攻击力： 20";
			shengji1a.text="";
			shengji2.text="持续时间：6.5秒";
			shengji2a.text="";
			shengji3.text="冷却时间：40秒";
			shengji3a.text="";
			shengji4.text="附加效果：冰冻定身，维持5秒。";
			
			if(shiyong==false){
				UP1.enabled=false;
				UP1.image.enabled=false;
				UP2.enabled=false;
				UP2.image.enabled=false;
				UP3.enabled=true;
				UP3.image.enabled=true;	
			}
			
			ChuiRank1.enabled=false;
			ChuiRank2.enabled=false;
			ChuiRank3.enabled=true;
		}
	}
 
	void OnGUI()
	{
		GUI.skin=customSkin;
	}
	
	public void ONRankUPClose()
	{
		save.windowOpen=false;
		UIPublic.zanting=false;
		startUI.UIHelp=0;
		
 
		// Moving the panel to x = -8000 with zero duration hides it off-screen instead of
		// deactivating it.
		iTween.MoveTo(RankUP,new Vector3(-8000,0,0),0f);
	}
	public void Onshishi()
	{
		
		shiyong=false;
		
		if(save.DaChuiRank==1){
			SYRank=2;
		}
		if(save.DaChuiRank==2){
			SYRank=3;
		}
		
		save.windowOpen=false;
		UIPublic.zanting=false;
		startUI.UIHelp=0;
		
		iTween.MoveTo(RankUP,new Vector3(-8000,0,0),0f);
		
		UIdaoju.DQTimeOK=true;
	}
	
	public void ONRankUP1()
	{	
		
		if(save.DaChuiRank==1){
			// zs > 99 means at least 100, the price taken next, so 150 zs leaves 50.
			if(save.zs>99){
				save.zs+=-100;
				PlayerPrefs.SetInt("zs",save.zs);
				
				save.DaChuiRank=2;
				PlayerPrefs.SetInt("DaChuiRank",2);
				ChuiRank2.animation.Play("ChuiRank");
			}else{
				// When zs is short, TiShiBan is shown at the origin and the panel is moved
				// off-screen directly.
				TiShiBan.transform.position=new Vector3(0,0,0);
				RankUP.transform.position=new Vector3(-8000,0,0);
				
				startUI.UIHelp=1;
			}
		}
	}
	
	public void ONRankUP2()
	{
		// Same pattern at rank 2 with a price of 200; no handler upgrades past rank 3.
		if(save.DaChuiRank==2){
			if(save.zs>199){
				save.zs+=-200;
				PlayerPrefs.SetInt("zs",save.zs);
				save.DaChuiRank=3;
				PlayerPrefs.SetInt("DaChuiRank",3);
				ChuiRank3.animation.Play("ChuiRank");
			}else{
				TiShiBan.transform.position=new Vector3(0,0,0);
				RankUP.transform.position=new Vector3(-8000,0,0);
				
				startUI.UIHelp=1;
			}
		}
	}
}
