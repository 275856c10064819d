/*
 * Runs one level scene through shared static state. Start shows the task panel, and ONStart spends
 * 5 TiLi and fills the UIdaoju slots. Each frame, Update shows the failure panel while life is
 * below 1, calls over once when the wave ends, and opens the pause panel on Escape or focus
 * change. over grades stars from save.life and FWamt, grants TiLi and zs for 2 or 3 stars, and
 * keeps the best star count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class guan057 : MonoBehaviour {
	public GUISkin customSkin;
	private bool isover;
	private bool quit;
	/// <summary>
	/// Static, so Start resets it to 0 to keep a value from an earlier scene out of this one;
	/// Update prints it and over reads it for the top grade.
	/// </summary>
	public static float FWamt=0;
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
	public Text fwamt;
	public GameObject ZS2;
	public GameObject ZS3;
	public GameObject zanting;
	// Use this for initialization
	void Start () {
		FWamt=0;
		sound=GameObject.Find ("sound");
		sound.GetComponent<audio00>().beijing.Play();
		save.windowOpen=true;
		save.goldcoin=40;
		renwuban.transform.position=new Vector3(0,0,0);
		isover=false;
	}
	
	// Update is called once per frame
	void Update () {
		fwamt.text=FWamt+"";
		//关卡结束
		if (save.life<1){
			save.windowOpen=true;
			UIPublic.zanting=true;
			Failure.transform.position=new Vector3(0,Failure.transform.position.y,0);
		} else {
			Failure.transform.position=new Vector3(5000,Failure.transform.position.y,0);
		}
		// isover stops over from running again on later frames once the wave is over, no monsters
		// remain and life is above 0.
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
		if (save.life>9){
			star02.animation.Play ("star02");
			star=2;
			StartCoroutine (star02sound());
		}
		// This overrides the life grades: with FWamt below 2 the result is 3 stars if life is
		// above 9, else 2. For example, life 3 with FWamt 1 gives 2 stars, while FWamt 2 or more
		// keeps the 1 or 2 set above.
		if (FWamt<2){
			if (save.life>9){
				star03.animation.Play ("star03");
				star=3;
				StartCoroutine (star03sound());
			} else {
				star02.animation.Play ("star02");
				star=2;
				StartCoroutine (star02sound());
			}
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
		if (CustomStars.s57<star){
			PlayerPrefs.SetInt("s57",star);
			CustomStars.starAll();
		}
	}

	//开始按钮
	public void ONStart(){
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
			UIdaoju.POS5=9;//地震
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
		Application.LoadLevel(57);
	}
	//下一关
	public void ONNextCustom(){
		sound.GetComponent<audio00>().click.Play();
		Application.LoadLevel(58);
	}
	public void ONquit(){
		this.quit=true;
	}

	//召唤怪物按钮
	void OnGUI(){
		GUI.skin=customSkin;
		Vector3 posVec3 = Camera.main.WorldToScreenPoint(dong1.transform.position);
		// WorldToScreenPoint counts y from the bottom but GUI rects count it from the top, hence
		// Screen.height minus y; the button is a square one tenth of the screen width wide.
		Vector3 leftVec3 = new Vector3(posVec3.x, Screen.height-posVec3.y,0);
		if(BaseGuaiWu.isChuguai==false&&BaseController.isOver==false&&save.windowOpen==false&&BaseGuaiWu.sumCount<50&&GUI.Button(new Rect(leftVec3.x,leftVec3.y,Screen.width/10f, Screen.width/10f),LOut)){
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
		// focusStatus is not read, so gaining focus as well as losing it sets quit whenever no
		// window is open.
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
