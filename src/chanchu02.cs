/*
 * Runs a BaseGuaiWu enemy that animates by state and currentFangXiang, reacts to tagged triggers
 * and draws its own health bar. Below a quarter of xueLiangC it fires BFxue once, which spawns
 * bflive, fxskill and liveskill and then restores xueLiang to one below xueLiangC. While xueLiang
 * is below 1, every frame plays the death sound and spawns baodai at the enemy's position. Hits on
 * Jiazi-type and eee-type objects hold it in State.pohuai for one second.
 */
using UnityEngine;
using System.Collections;

public class chanchu02 : BaseGuaiWu {
	/// <summary>
	/// Switches from 0 to 1 when BFxue starts and is never reset, limiting the heal to once.
	/// </summary>
	private float skill;
	public GameObject fxxue02;
	public GameObject baodai;
	public GameObject liveskill;
	public GameObject fxskill;
	public Transform fx;
	public AudioSource ccgongji;
	public Texture xueLiang01;
	public Texture xueLiang02;
	public float xueLiangC;
	GameObject sound;
	// Use this for initialization
	void  Start  (){
		isPoHuai=true;
		sound = GameObject.Find ("sound");
		base.Start ();
		// Cached after base.Start; every health test and the bar width are measured against this
		// value.
		xueLiangC=xueLiang;
	}
	
	// Update is called once per frame
	void  Update (){
		base.Update ();
		ccgongji.volume=(float)audio00.yinxiao;
		if(state==State.pohuai&&currentFangXiang==Vector3.right){
			GetComponent<aniSprite>().ani(8,8,0,7, 7,8,1);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.down){
			GetComponent<aniSprite>().ani(8,8,0,4, 5,8,1);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.left){
			GetComponent<aniSprite>().ani(8,8,0,6, 7,8,1);
		}
		if(state==State.pohuai&&currentFangXiang==Vector3.up){
			GetComponent<aniSprite>().ani(8,8,0,5, 5,8,1);
		}
		if(state==State.walk){
			if(currentFangXiang==Vector3.up){
				GetComponent<aniSprite>().ani(8,8,0,2, 8,5,0);
			}
			if(currentFangXiang==Vector3.right){
				GetComponent<aniSprite>().ani(8,8,0,0, 8,5,0);
			}
			if(currentFangXiang==Vector3.left){
				GetComponent<aniSprite>().ani(8,8,0,1, 8,5,0);
			}
			if(currentFangXiang==Vector3.down){
				GetComponent<aniSprite>().ani(8,8,0,3, 8,5,0);
			}
		}
		if(xueLiang<1){
			sound.GetComponent<audio00>().ccsiwang.Play();
			Instantiate(baodai,transform.position,Quaternion.identity);
		}
		// Example: xueLiangC 80 gives a threshold of 20, so xueLiang 19 starts BFxue and xueLiang
		// becomes 79 one second later.
		if(xueLiang<xueLiangC/4&&skill==0){
			skill=1;
			state=State.pohuai;
			StartCoroutine(BFxue());
		}
	}

	void OnTriggerEnter(Collider otherObject){
		base.OnTriggerEnter (otherObject);
		// Costs 2 from save.life and destroys this enemy, which also ends any of its running
		// coroutines.
		if(otherObject.tag=="liangcang"){
			save.life+=-2;
			Destroy(gameObject);
			Handheld.Vibrate();
		}
		if(otherObject.tag=="jiazi"){
			Jiazi j=otherObject.gameObject.GetComponent<Jiazi>();
			// The broken check, together with the assignment below, keeps a second entry from
			// hitting the same object twice.
			if(j.state!=Jiazi.State.broken){
				ccgongji.Play();
				// jiazi1 waits 0.3 seconds before calling the base version, so closeJiazi and
				// destroyJiazi run first.
				StartCoroutine(jiazi1());
				j.closeJiazi();
				j.destroyJiazi();
				j.state=Jiazi.State.broken;
				state=State.pohuai;
				StartCoroutine(pohuai());
			}
		}
		if(otherObject.tag=="jiazilevel"){
			Jiazilevel j=otherObject.gameObject.GetComponent<Jiazilevel>();
			if(j.state!=Jiazilevel.State.broken){
				ccgongji.Play();
				StartCoroutine(jiazi2());
				j.closeJiazi();
				j.destroyJiazi();
				j.state=Jiazilevel.State.broken;
				state=State.pohuai;
				StartCoroutine(pohuai());
			}
		}
		if(otherObject.tag=="jiazilevel3"){
			Jiazilevel3 j=otherObject.gameObject.GetComponent<Jiazilevel3>();
			if(j.state!=Jiazilevel3.State.broken){
				ccgongji.Play();
				StartCoroutine(jiazi3());
				j.closeJiazi();
				j.destroyJiazi();
				j.state=Jiazilevel3.State.broken;
				state=State.pohuai;
				StartCoroutine(pohuai());
			}
		}
		if(otherObject.tag=="jiazilevel4"){
			Jiazilevel4 j=otherObject.gameObject.GetComponent<Jiazilevel4>();
			if(j.state!=Jiazilevel4.State.broken){
				ccgongji.Play();
				StartCoroutine(jiazi4());
				j.closeJiazi();
				j.destroyJiazi();
				j.state=Jiazilevel4.State.broken;
				state=State.pohuai;
				StartCoroutine(pohuai());
			}
		}
		// eee-type objects have no guard: each entry replays the hit sound, restarts pohuai and
		// calls destroyeee.
		if(otherObject.tag=="eee"){
			ccgongji.Play();
			state=State.pohuai;
			StartCoroutine(pohuai());
			eee e=otherObject.gameObject.GetComponent<eee>();
			e.destroyeee();
		}
		if(otherObject.tag=="eeelevel"){
			ccgongji.Play();
			state=State.pohuai;
			StartCoroutine(pohuai());
			eeelevel e=otherObject.gameObject.GetComponent<eeelevel>();
			e.destroyeee();
		}
		if(otherObject.tag=="eeelevel3"){
			ccgongji.Play();
			state=State.pohuai;
			StartCoroutine(pohuai());
			eeelevel3 e=otherObject.gameObject.GetComponent<eeelevel3>();
			e.destroyeee();
		}
		if(otherObject.tag=="eeelevel4"){
			ccgongji.Play();
			state=State.pohuai;
			StartCoroutine(pohuai());
			eeelevel4 e=otherObject.gameObject.GetComponent<eeelevel4>();
			e.destroyeee();
		}
	}

	void OnGUI () {
		Vector3 npos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 pos = new Vector3(npos.x,Screen.height - npos.y,0);
		if(xueLiang<xueLiangC&&!UIPublic.zanting&&!save.windowOpen&&DesXueTiao){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/20, pos.y-Screen.width/15, Screen.width/10, Screen.width/180f), xueLiang01);
			// Fill width is Screen.width/10 scaled by xueLiang/xueLiangC; at width 1000 and half
			// health it is 50 of 100 pixels, both starting 50 pixels left of the enemy.
			GUI.DrawTexture(new Rect(pos.x-Screen.width/20, pos.y-Screen.width/15, Screen.width/10*xueLiang/xueLiangC, Screen.width/180f), xueLiang02);
		}
		if(isDeceleration&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/30f, pos.y, Screen.width/15f, Screen.width/15f), Deceleration);
		}
		if(state==State.stop&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/20f, Screen.width/10f, Screen.width/10f), bingdong);
		}
	}
	/// <summary>
	/// Waits 0.5 seconds, spawns the three effects, waits 0.5 more, then leaves pohuai; the second
	/// wait delays the heal until a full second after it was triggered.
	/// </summary>
	IEnumerator BFxue (){
		yield return new WaitForSeconds (0.5f);
		Instantiate(bflive,fx.transform.position,Quaternion.identity);
		Instantiate(fxskill,fx.transform.position,Quaternion.identity);
		Instantiate(liveskill,transform.position,Quaternion.identity);
		yield return new WaitForSeconds (0.5f);
		state=State.walk;
		xueLiang=xueLiangC-1;
	}
	/// <summary>
	/// Overlapping calls each set State.walk after one second, so the earliest pending one ends
	/// pohuai.
	/// </summary>
	IEnumerator pohuai (){
		yield return new WaitForSeconds (1f);
		state=State.walk;
	}
	IEnumerator jiazi1 (){
		yield return new WaitForSeconds (0.3f);
		base.jiazi1 ();
	}
	IEnumerator jiazi2 (){
		yield return new WaitForSeconds (0.3f);
		base.jiazi2 ();
	}
	IEnumerator jiazi3 (){
		yield return new WaitForSeconds (0.3f);
		base.jiazi3 ();
	}
	IEnumerator jiazi4 (){
		yield return new WaitForSeconds (0.3f);
		base.jiazi4 ();
	}
}
