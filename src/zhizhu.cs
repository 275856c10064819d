/*
 * Runs a BaseGuaiWu enemy that sets isSleep instead of the break flags. Each frame, before the
 * base logic, FindAndAttack scans four GameManager lists of targets. It puts to sleep the first
 * one that lies ahead in a lane while this enemy is idle, and enters pohuai for one second.
 * Trigger contact with an awake jiazi of any of four kinds also starts pohuai and calls sleepJZ
 * rather than breaking it. Liangcang contact costs the player 2 life and removes the enemy. OnGUI
 * draws the health bar and the slow and freeze icons as the other enemies do.
 */
using UnityEngine;
using System.Collections;

public class zhizhu : BaseGuaiWu {

	public GameObject fxxue02;
	public AudioSource zzgongji;
	public Texture xueLiang01;
	public Texture xueLiang02;
	/// <summary>
	/// Health as it stands after base.Start. OnGUI uses it as full health for the bar fraction.
	/// </summary>
	public float xueLiangC;
	private GameObject sound;

	void Start () {
		sound=GameObject.Find("sound");
		base.Start();
		xueLiangC=xueLiang;
		// This sets isSleep where the other variants set isPoHuai and isPoHuaiShiKuai.
		isSleep=true;
	}
	
	void Update () {
		// The scan runs before base.Update, so it sees the state left by the previous frame.
		FindAndAttack ();
		base.Update ();	

		if(state==State.pohuai&&currentFangXiang==Vector3.right)
		{
			// In pohuai, rows 4 to 7 are chosen by direction with a final argument of 1. The idle
			// calls below use rows 0 to 3 with 0, and the up and down rows use 6 frames where left
			// and right use 7.
			GetComponent<aniSprite>().ani(7,8,0,5,6,8,1);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.down)
		{
			GetComponent<aniSprite>().ani(7,8,0,7,6,8,1);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.left)
		{
			GetComponent<aniSprite>().ani(7,8,0,4,6,8,1);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.up)
		{//小蜘蛛上
			GetComponent<aniSprite>().ani(7,8,0,6,6,8,1);
		}
		//上
		if(state==State.idle)
		{
			if(currentFangXiang==Vector3.up)
			{//小蜘蛛上
				GetComponent<aniSprite>().ani(7,8,0,2,6,7,0);
			}
			//右
			if(currentFangXiang==Vector3.right)
			{
				GetComponent<aniSprite>().ani(7,8,0,1,7,7,0);
			}
			//左
			if(currentFangXiang==Vector3.left)
			{
				GetComponent<aniSprite>().ani(7,8,0,0,7,7,0);
			}
			//下
			if(currentFangXiang==Vector3.down)
			{
				GetComponent<aniSprite>().ani(7,8,0,3,6,7,0);
			}
		}	
		// The attack sound volume is refreshed from audio00.yinxiao every frame.
		zzgongji.volume=(float)audio00.yinxiao;

		if(xueLiang<1){
			sound.GetComponent<audio00>().zzsw.Play();
		}
	}
	
	/// <summary>
	/// The four loops share one test. Once any target is hit, state becomes pohuai, so the idle
	/// check fails for every later target in all four lists. At most one target is put to sleep per
	/// call.
	/// </summary>
	void FindAndAttack(){
		//判断道具1
		foreach (eee daoju in GameManager.InstanceE1.DaojuListE1){ 
			
			Vector3 posE = transform.position;
			Vector3 posDaoJu = daoju.transform.position;
			// Distance ignores z and is measured only in the x–y plane.
			float dist = Vector2.Distance(new Vector2(posE.x,posE.y),new Vector2(posDaoJu.x,posDaoJu.y));
			
			// Targets more than 20 units away are skipped. A closer target must lie ahead along
			// the facing axis and within 1 unit across it. For example, at (5,3) facing up, a
			// target at (5.5,10) passes, because 10 > 3 and 4.5 < 5 < 6.5.
			if(dist>20){continue;}
			
			//单方向攻击判定
			if(state==State.idle&&
			   ((currentFangXiang==Vector3.up&&posE.y<posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			 	(currentFangXiang==Vector3.down&&posE.y>posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
				(currentFangXiang==Vector3.left&&posE.x>posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1)||
				(currentFangXiang==Vector3.right&&posE.x<posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1))){
				
				eee rs=(eee) daoju.GetComponent("eee");
				// Targets already in sleep1 or sleep2 are left alone, so a sleeping target is not
				// hit again.
				if(rs.state!=eee.State.sleep1&&rs.state!=eee.State.sleep2){
					rs.state = eee.State.sleep1;
					// The state is set before sleepE runs, so the remaining checks see pohuai.
					state=State.pohuai;
					zzgongji.Play();
					StartCoroutine (pohuai());
					rs.sleepE();
				}
			}
		}
		
		//判断道具2
		foreach (eeelevel daoju in GameManager.InstanceE2.DaojuListE2){
						
			Vector3 posE = transform.position;
			Vector3 posDaoJu = daoju.transform.position;
			float dist = Vector2.Distance(new Vector2(posE.x,posE.y),new Vector2(posDaoJu.x,posDaoJu.y));
			
			if(dist>20){
				continue;
			}

			if(state==State.idle&&
			 ((currentFangXiang==Vector3.up&&posE.y<posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			 (currentFangXiang==Vector3.down&&posE.y>posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			 (currentFangXiang==Vector3.left&&posE.x>posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1)||
			 (currentFangXiang==Vector3.right&&posE.x<posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1))){
				
				eeelevel rs=(eeelevel) daoju.GetComponent("eeelevel");
				if(rs.state!=eeelevel.State.sleep1&&rs.state!=eeelevel.State.sleep2){
					rs.state = eeelevel.State.sleep1;
					state=State.pohuai;
					zzgongji.Play();
					StartCoroutine (pohuai());
					rs.sleepE();
				}
			}
		}
		
		//判断道具3
		foreach (eeelevel3 daoju in GameManager.InstanceE3.DaojuListE3){
			
			Vector3 posE = transform.position;
			Vector3 posDaoJu = daoju.transform.position;
			float dist = Vector2.Distance(new Vector2(posE.x,posE.y),new Vector2(posDaoJu.x,posDaoJu.y));
			
			if(dist>20){continue;}

			if(state==State.idle&&
			        ((currentFangXiang==Vector3.up&&posE.y<posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			         (currentFangXiang==Vector3.down&&posE.y>posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			         (currentFangXiang==Vector3.left&&posE.x>posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1)||
			         (currentFangXiang==Vector3.right&&posE.x<posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1))){

				eeelevel3 rs=(eeelevel3) daoju.GetComponent("eeelevel3");
				if(rs.state!=eeelevel3.State.sleep1&&rs.state!=eeelevel3.State.sleep2){
					rs.state = eeelevel3.State.sleep1;
					state=State.pohuai;
					zzgongji.Play();
					StartCoroutine (pohuai());
					rs.sleepE();
				}
			}
		}

		//判断道具4
		foreach (eeelevel4 daoju in GameManager.InstanceE4.DaojuListE4){
			
			Vector3 posE = transform.position;
			Vector3 posDaoJu = daoju.transform.position;
			float dist = Vector2.Distance(new Vector2(posE.x,posE.y),new Vector2(posDaoJu.x,posDaoJu.y));
			
			if(dist>20){continue;}

			if(state==State.idle&&
			   ((currentFangXiang==Vector3.up&&posE.y<posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			   (currentFangXiang==Vector3.down&&posE.y>posDaoJu.y&&posDaoJu.x-1<posE.x&&posE.x<posDaoJu.x+1)||
			   (currentFangXiang==Vector3.left&&posE.x>posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1)||
			   (currentFangXiang==Vector3.right&&posE.x<posDaoJu.x&&posDaoJu.y-1<posE.y&&posE.y<posDaoJu.y+1))){
				
				eeelevel4 rs=(eeelevel4) daoju.GetComponent("eeelevel4");
				if(rs.state!=eeelevel4.State.sleep1&&rs.state!=eeelevel4.State.sleep2){
					rs.state = eeelevel4.State.sleep1;
					state=State.pohuai;
					zzgongji.Play();
					StartCoroutine (pohuai());
					rs.sleepE();
				}
			}
		}
	}
	
	void OnTriggerEnter(Collider otherObject){ 
		base.OnTriggerEnter(otherObject);

		if(otherObject.tag == "liangcang") {
			// Reaching liangcang takes 2 from save.life and destroys this enemy, then vibrates the
			// device.
			save.life += -2;
			Destroy(gameObject);
			Handheld.Vibrate ();
		}
		
		if(otherObject.tag == "jiazi") {
			Jiazi jiaz = (Jiazi)otherObject.gameObject.GetComponent("Jiazi");
			// Unlike the break flow, a jiazi here is only put to sleep through sleepJZ. Being in
			// sleep already is what stops a repeat.
			if(jiaz.state!=Jiazi.State.sleep){
				state=State.pohuai;
				zzgongji.Play();
				StartCoroutine (pohuai());
				jiaz.sleepJZ();
			}
		}
		if(otherObject.tag == "jiazilevel") {
			Jiazilevel jiaz = (Jiazilevel)otherObject.gameObject.GetComponent("Jiazilevel");
			if(jiaz.state!=Jiazilevel.State.sleep){
				state=State.pohuai;
				zzgongji.Play();
				StartCoroutine (pohuai());
				jiaz.sleepJZ();
			}
		}
		if(otherObject.tag == "jiazilevel3") {
			Jiazilevel3 jiaz = (Jiazilevel3)otherObject.gameObject.GetComponent("Jiazilevel3");
			if(jiaz.state!=Jiazilevel3.State.sleep){
				state=State.pohuai;
				zzgongji.Play();
				StartCoroutine (pohuai());
				jiaz.sleepJZ();
			}
		}
		if(otherObject.tag == "jiazilevel4") {
			Jiazilevel4 jiaz = (Jiazilevel4)otherObject.gameObject.GetComponent("Jiazilevel4");
			if(jiaz.state!=Jiazilevel4.State.sleep){
				state=State.pohuai;
				zzgongji.Play();
				StartCoroutine (pohuai());
				jiaz.sleepJZ();
			}
		}
	}
#region GUI
	//-----------------------------------------------------------------------------------
	void OnGUI() {
		Vector3 chaHuaPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 chaHuaByGUI = new Vector3(chaHuaPos.x, Screen.height - chaHuaPos.y, 0);
		
		//敌人的血量减少时
		if(xueLiang<xueLiangC&&!UIPublic.zanting&&!save.windowOpen&&DesXueTiao){
			// The bar is drawn only when the enemy is damaged, with no pause and no open window.
			// It is Screen.width/18 wide and filled by xueLiang/xueLiangC, so a 1080 width gives
			// 60 px, or 45 px at three quarters health.
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/36, chaHuaByGUI.y-Screen.width/16, Screen.width/18, Screen.width/180f),xueLiang01);
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/36, chaHuaByGUI.y-Screen.width/16, Screen.width/18*xueLiang/xueLiangC, Screen.width/180f),xueLiang02);
		}
		if(isDeceleration&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/30f, chaHuaByGUI.y, Screen.width/15f, Screen.width/15f),Deceleration);
		}
		if(state==State.stop&&!save.windowOpen&&!UIPublic.zanting){
			// The bingdong icon shows while the state is stop. It is centred by half its
			// Screen.width/10 size.
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/20f, chaHuaByGUI.y-Screen.width/20f, Screen.width/10f, Screen.width/10f),bingdong);
		}
	}
#endregion
	
	IEnumerator pohuai(){
		// One second after an attack the state returns to walk, which lets the idle-only lane scan
		// run again later.
		yield return new WaitForSeconds(1);
		state=State.walk;
	}
}
