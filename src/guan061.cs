/*
 * Controls one level scene through shared static state, with 180 goldcoin. Start shows the task
 * panel and music, and ONStart charges 5 TiLi and loads the item slots. Update shows the failure
 * panel while life is below 1, runs over once after a won wave, and opens the pause panel on
 * Escape or focus change. over turns the remaining life into 1 to 3 stars and rewards. Panels are
 * shown by moving them to x=0 and hidden by moving them far off screen.
 */
using UnityEngine;
using System.Collections;

public class guan061 : MonoBehaviour {
	public GUISkin customSkin;
	private bool isover;
	private bool quit;
	public Transform dong1;
	private GameObject sound;
	public GameObject renwuban;
	public GameObject Failure;
	public GameObject renwuOK;
	private int star;
	public GameObject star01;
	public GameObject star02;
	public GameObject star03;
	public GameObject tili5;
	public GameObject tili2;
	public Texture ROut;
	public Texture LOut;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	// Use this for initialization
	void Start () {
		sound=GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		// This overwrites whatever goldcoin the previous scene left in save.
		save.goldcoin=180;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	// Update is called once per frame
	void Update () {
		//关卡结束
		if (save.life<1){
			save.windowOpen=true;
			UIPublic.zanting=true;
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		} else {
			Failure.transform.position=new Vector3(5000,Failure.transform.position.y,0);
		}
		// The life check keeps over from running once the failure branch above has paused the
		// game; isover limits it to one call.
		if (BaseController.isOver&&BaseGuaiWu.sumCount==0&&isover==false&&save.life>0){
			over();
			isover=true;
		}
		if (Input.GetKey(KeyCode.Escape)&&save.windowOpen==false)
		{this.quit=true;}
		
		//退出
		if (quit==true){
			zanting.transform.position=new Vector3(0,0,0);
			UIPublic.zanting=true;
			save.windowOpen=true;
		}
	}
	
	//游戏结束
	void over(){
		save.windowOpen=true;
		renwuOK.transform.position=new Vector3(0,renwuOK.transform.position.y,0);
		if (save.life>0){
			star01.animation.Play ("star01");
			star=1;
			StartCoroutine (star01sound());
		}
		// life 5 passes >4 and gives 2 stars, while life 4 stays at 1 star with no reward.
		if (save.life>4){
			star02.animation.Play ("star02");
			star=2;
			StartCoroutine (star02sound());
		}
		if (save.life>9){
			star03.animation.Play ("star03");
			star=3;
			StartCoroutine (star03sound());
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
		if (CustomStars.s61<star){
			PlayerPrefs.SetInt("s61",star);
			CustomStars.starAll();
		}
	}
	
	//开始按钮
	public void ONStart(){
		// Below 5 TiLi, scene 0 loads instead of starting the level.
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
			UIdaoju.POS3=6;
			UIdaoju.POS4=8;
			UIdaoju.POS5=10;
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
		Application.LoadLevel(61);
	}
	//下一关
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(62);
	}
	public void ONquit(){
		this.quit=true;
	}
	
	//召唤怪物按钮
	void OnGUI(){
		GUI.skin=customSkin;
		Vector3 posVec3 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// Screen y is flipped because WorldToScreenPoint measures from the bottom and GUI.Button
		// from the top.
		Vector3 leftVec3 = new Vector3(posVec3.x, Screen.height-posVec3.y,0);
		if(BaseGuaiWu.isChuguai==false&&BaseController.isOver==false&&save.windowOpen==false&&BaseGuaiWu.sumCount<50&&GUI.Button(new Rect(leftVec3.x,leftVec3.y,Screen.width/10f, Screen.width/10f),LOut)){
			BaseGuaiWu.isChuguai=true;
		}
	}
	
	//继续
	public void ONjixu(){
		// quit is reset first; while it stays true, Update keeps the pause panel shown.
		this.quit=false;
		save.windowOpen=false;
		UIPublic.zanting=false;
		zanting.transform.position=new Vector3(-3000,0,0);
	}
	//最小化失去焦点时
	void OnApplicationFocus(bool focusStatus){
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
	/// <summary>
	/// The delays rise by 0.5 seconds per star so the sounds do not overlap.
	/// </summary>
	IEnumerator star03sound(){
		yield return new WaitForSeconds (1.5f);
		sound.GetComponent<audio00>().start.Play();
	}
}
