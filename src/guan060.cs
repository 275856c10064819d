/*
 * Runs a kill-count level scene: success depends on killAMT, not on life. Start resets the count,
 * shows the task panel and sets 200 goldcoin. ONStart pays 5 TiLi and sets six UIdaoju slots.
 * Update prints the count against 360, runs over once when the wave ends with no monsters left,
 * and opens the pause panel on Escape or focus change. over shows failure below 320 kills and
 * otherwise grades 1 to 3 stars.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan060 : MonoBehaviour {
	public GUISkin customSkin;
	private bool isover;
	private bool quit;
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	/// <summary>
	/// Static and reset in Start, so each run of the scene counts from 0.
	/// </summary>
	public static int killAMT=0;
	public static float DSamt;
	public Text killamt;
	private int star;
	private float nexttime;
	public GameObject tili5;
	public GameObject tili2;
	public GameObject ZS2;
	public GameObject ZS3;
	public Transform dong1;
	public Texture ROut;
	public Texture LOut;
	public GameObject zanting;
	GUIStyle style=new GUIStyle();
	// Use this for initialization
	void Start () {
		killAMT=0;
		sound=GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=200;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	// Update is called once per frame
	void Update () {
		killamt.text=killAMT+"/360";
		
		//关卡结束
		if (BaseController.isOver&&BaseGuaiWu.sumCount==0&&isover==false){
			over();
			isover=true;
		}
		if (Input.GetKey(KeyCode.Escape)&&save.windowOpen==false){
			this.quit=true;
		}
		
		//退出
		if (quit==true){
			zanting.transform.position=new Vector3(0,0,0);
			UIPublic.zanting=true;
			save.windowOpen=true;
		}
	}
	void over(){
		save.windowOpen=true;
		// Below 320 kills, only the failure panel appears and star stays 0, so no TiLi or zs is
		// granted. For example, 345 kills passes 319 and 339, giving 2 stars.
		if (killAMT<320){
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		}
		if (killAMT>319){
			renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
			star01.animation.Play ("star01");
			StartCoroutine (star01sound());
			star=1;
		}
		if (killAMT>339){
			star02.animation.Play ("star02");
			StartCoroutine (star02sound());
			star=2;
		}
		if (killAMT>359){
			star03.animation.Play ("star03");
			StartCoroutine (star03sound());
			star=3;
		}
		if (star==2){
			tili2.animation.Play("TiLi1");
			ZS2.animation.Play("reward");
			save.TiLi+=2;
			save.zs+=save.reward1;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			PlayerPrefs.SetInt("zs",save.zs);
		} else if (star==3){
			tili5.animation.Play("TiLi1");
			ZS3.animation.Play("reward");
			save.TiLi+=5;
			save.zs+=save.reward2;
			PlayerPrefs.SetInt("zs",save.zs);
			PlayerPrefs.SetInt("TiLi",save.TiLi);
		}
		//星星
		if (CustomStars.s60<star){
			PlayerPrefs.SetInt("s60",star);
			CustomStars.starAll();
		}
	}
	//开始按钮
	public void ONStart(){
		// With fewer than 5 TiLi, scene 0 loads; otherwise 5 are spent and saved before
		// BaseController.restart.
		if (save.TiLi<5){
			Application.LoadLevel(0);
		} else {
			UIdaoju.daojuok=true;
			save.windowOpen=false;
			renwuban.transform.position=new Vector3(-2000,0,0);
			save.TiLi+=-5;
			PlayerPrefs.SetInt("TiLi",save.TiLi);
			BaseController.restart();
			//道具上阵
			UIdaoju.POS1=1;
			UIdaoju.POS2=2;
			UIdaoju.POS3=5;
			UIdaoju.POS4=6;
			UIdaoju.POS5=8;
			UIdaoju.POS6=9;
			UIdaoju.POS7=1;//钻石
		}
	}
	
	//关卡
	public void ONShangJi(){
		save.windowOpen=false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(0);
	}
	//重玩
	public void ONRePlay(){
		save.windowOpen=false;
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(60);
	}
	//下一关
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(61);
	}
	public void ONquit(){
		this.quit=true;
	}
	//召唤怪物按钮
	void OnGUI(){
		GUI.skin=customSkin;
		Vector3 posVec3 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		Vector3 leftVec3 = new Vector3(posVec3.x, Screen.height-posVec3.y,0);
		// The cap here is 15 live monsters rather than 50, and the button is square, one tenth of
		// the screen width.
		if(BaseGuaiWu.isChuguai==false&&BaseController.isOver==false&&save.windowOpen==false&&BaseGuaiWu.sumCount<15 
		   &&GUI.Button(new Rect(leftVec3.x,leftVec3.y,Screen.width/10f, Screen.width/10f),LOut)){
			BaseGuaiWu.isChuguai=true;
		}
	}
	
	//继续
	public void ONjixu(){
		this.quit=false;
		save.windowOpen=false;
		UIPublic.zanting=false;
		zanting.transform.position=new Vector3(-3000,0,0);
	}
	//最小化失去焦点时
	void OnApplicationFocus(bool focusStatus){
		// focusStatus is ignored, so any focus change pauses the game while no window is open.
		if (save.windowOpen==false)
		{this.quit=true;}
	}
	//星星声音
	IEnumerator star01sound(){
		yield return new WaitForSeconds (0.5f);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star02sound(){
		yield return new WaitForSeconds (1);
		sound.GetComponent<audio00>().start.Play();
	}
	IEnumerator star03sound(){
		yield return new WaitForSeconds (1.5f);
		sound.GetComponent<audio00>().start.Play();
	}
}
