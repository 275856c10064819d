/*
 * Runs a BaseGuaiWu enemy with the same flow as the plain variant. Start records full health and
 * sets the isPoHuai and isPoHuaiShiKuai flags. Update picks a sprite row per state and direction.
 * Trigger contacts break jiazi objects, cost life at liangcang, and put the enemy into pohuai
 * against shikuai. This variant spawns a baodai object while its health is below 1, hits shikuai
 * at a faster 0.15 s interval, and draws a wider health bar.
 */
using UnityEngine;
using System.Collections;

public class yanshu02 : BaseGuaiWu {
	
	public GameObject fxxue02;
	public GameObject baodai;
	public Texture xueLiang01;
	public Texture xueLiang02;
	/// <summary>
	/// Holds the health taken right after base.Start. The bar treats it as full.
	/// </summary>
	public float xueLiangC;
	/// <summary>
	/// Next Time.time at which a shikuai may lose life. Its starting value of 0 lets the first
	/// contact hit immediately.
	/// </summary>
	float nextFire; 
	public AudioSource ysgongji;
	private GameObject sound;

	void Start () {
		sound=GameObject.Find("sound");
		base.Start();
		xueLiangC=xueLiang;
		isPoHuai=true;
		isPoHuaiShiKuai=true;
	}
	
	void Update () {
		base.Update ();	
		
		//上
		if(state==State.idle){
			if(currentFangXiang==Vector3.up)
			{
				// The fourth argument selects the row. Idle rows run 0 to 3 in the order left,
				// right, up, down, and the pohuai rows below use 4 to 7.
				GetComponent<aniSprite>().ani(8,8,0,2,8,10,0);
			}
			//右
			if(currentFangXiang==Vector3.right)
			{
				GetComponent<aniSprite>().ani(8,8,0,1,8,10,0);
			}
			//左
			if(currentFangXiang==Vector3.left)
			{
				GetComponent<aniSprite>().ani(8,8,0,0,8,10,0);
			}
			//下
			if(currentFangXiang==Vector3.down)
			{
				GetComponent<aniSprite>().ani(8,8,0,3,8,10,0);
			}
		}	
		if(state==State.pohuai&&currentFangXiang==Vector3.right)
		{
			GetComponent<aniSprite>().ani(8,8,0,7,6,18,0);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.down)
		{
			GetComponent<aniSprite>().ani(8,8,0,5,6,18,0);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.left)
		{
			GetComponent<aniSprite>().ani(8,8,0,6,6,18,0);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.up)
		{
			GetComponent<aniSprite>().ani(8,8,0,4,6,18,0);
		}
		// The volume follows audio00.yinxiao each frame, so a setting change takes effect right
		// away.
		ysgongji.volume=(float)audio00.yinxiao;

		if(xueLiang<1){
			sound.GetComponent<audio00>().yssw.Play();
			// A baodai is spawned at the enemy's position on each Update while xueLiang is below
			// 1.
			Instantiate(baodai,transform.position,Quaternion.identity);
		}
	}
//---------------------------------------------------------------------------	
	public void pohuaiE(){
		state=State.walk;
		ysgongji.Stop();
	}
	void OnTriggerStay(Collider otherObject){ 
		//石块对生物的影响有多种
		if(otherObject.tag=="shikuai"&&state==State.pohuai&&Time.time>nextFire&&!UIPublic.zanting){
			// At 0.15 s per hit, one second of contact takes about 6 or 7 life from the shikuai.
			nextFire = Time.time + 0.15f;
			shikuai sk = (shikuai)otherObject.gameObject.GetComponent("shikuai");
			sk.life += -1;
		}
	}

	void OnTriggerEnter(Collider otherObject){ 
		base.OnTriggerEnter(otherObject);
			
		if(otherObject.tag == "liangcang") {
			// Contact with liangcang costs 2 life, destroys this enemy and vibrates the device.
			save.life += -2;
			Destroy(gameObject);
			Handheld.Vibrate ();
		}
		
		if(otherObject.tag == "jiazi") {
			Jiazi jiaz = (Jiazi)otherObject.gameObject.GetComponent("Jiazi");
			if(jiaz.state!=Jiazi.State.broken){
				// Each jiazi type is checked for broken first, so a jiazi is only handled once.
				// The base jiaziN effect is delayed one second, and pohuai() restores walk after
				// the same second.
				StartCoroutine (jiazi1());
				jiaz.destroyJiazi();
				jiaz.state = Jiazi.State.broken;
				state=State.pohuai;
				ysgongji.Play();
				StartCoroutine (pohuai());
			}
		}
		if(otherObject.tag == "jiazilevel") {
			Jiazilevel jiaz = (Jiazilevel)otherObject.gameObject.GetComponent("Jiazilevel");
			if(jiaz.state!=Jiazilevel.State.broken){
				StartCoroutine (jiazi2());
				ysgongji.Play();
				jiaz.destroyJiazi();
				jiaz.state = Jiazilevel.State.broken;
				state=State.pohuai;
				StartCoroutine (pohuai());
			}
		}
		if(otherObject.tag == "jiazilevel3") {
			Jiazilevel3 jiaz = (Jiazilevel3)otherObject.gameObject.GetComponent("Jiazilevel3");
			if(jiaz.state!=Jiazilevel3.State.broken){
				StartCoroutine (jiazi3());
				ysgongji.Play();
				jiaz.destroyJiazi();
				jiaz.state = Jiazilevel3.State.broken;
				state=State.pohuai;
				StartCoroutine (pohuai());
			}
		}
		if(otherObject.tag == "jiazilevel4") {
			Jiazilevel4 jiaz = (Jiazilevel4)otherObject.gameObject.GetComponent("Jiazilevel4");
			if(jiaz.state!=Jiazilevel4.State.broken){
				StartCoroutine (jiazi4());
				ysgongji.Play();
				jiaz.destroyJiazi();
				jiaz.state = Jiazilevel4.State.broken;
				state=State.pohuai;
				StartCoroutine (pohuai());
			}
		}
		//石块对生物的影响有多种
		if(otherObject.tag == "shikuai") {
			// Shikuai contact starts pohuai with no timer. It ends through pohuaiE or a pohuai()
			// coroutine.
			state=State.pohuai;
			ysgongji.Play();
		}
	}
	
//---------------------------------------------------------------------------	
	void OnGUI() {
		Vector3 chaHuaPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 chaHuaByGUI = new Vector3(chaHuaPos.x, Screen.height - chaHuaPos.y, 0);
		
		//敌人的血量减少时
		if(xueLiang<xueLiangC&&!UIPublic.zanting&&!save.windowOpen&&DesXueTiao){
			// This bar is Screen.width/13 wide, centred by a /26 shift. For example, a width of
			// 1300 gives a 100 px bar that is 25 px full at quarter health.
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/26, chaHuaByGUI.y-Screen.width/15, Screen.width/13, Screen.width/180f),xueLiang01);
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/26, chaHuaByGUI.y-Screen.width/15, Screen.width/13*xueLiang/xueLiangC, Screen.width/180f),xueLiang02);
		}
		if(isDeceleration&&!save.windowOpen&&!UIPublic.zanting){
			// The slow and freeze icons are centred horizontally, using half their width as the
			// offset.
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/30f, chaHuaByGUI.y, Screen.width/15f, Screen.width/15f),Deceleration);
		}
		if(state==State.stop&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(chaHuaByGUI.x-Screen.width/20f, chaHuaByGUI.y-Screen.width/20f, Screen.width/10f, Screen.width/10f),bingdong);
		}
	}
	
	IEnumerator pohuai(){
		// After one second the attack sound stops and the enemy walks again.
		yield return new WaitForSeconds(1);
		ysgongji.Stop();
		state=State.walk;
	}
	IEnumerator jiazi1() {
		yield return new WaitForSeconds(1);
		base.jiazi1();
	}
	IEnumerator jiazi2(){
		yield return new WaitForSeconds(1);
		base.jiazi2();
	}
	IEnumerator jiazi3(){
		yield return new WaitForSeconds(1);
		base.jiazi3();
	}
	IEnumerator jiazi4(){
		yield return new WaitForSeconds(1);
		base.jiazi4();
	}
}
