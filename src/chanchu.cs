/*
 * Drives one BaseGuaiWu enemy. Each frame it lets the base class update, picks a sprite-sheet row
 * from state and currentFangXiang, and watches xueLiang for a one-time BFxue heal. Trigger
 * contacts either cost save.life and remove the enemy, or break the touched object and hold the
 * enemy in State.pohuai for one second through coroutines. OnGUI draws a health bar scaled against
 * xueLiangC, plus icons for isDeceleration and State.stop.
 */
using UnityEngine;
using System.Collections;

public class chanchu : BaseGuaiWu {
	/// <summary>
	/// Zero until the BFxue heal fires, then 1 for good, so the heal happens at most once per
	/// instance.
	/// </summary>
	private float skill;
	public GameObject fxxue02;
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
		// Taken after base.Start, so it holds xueLiang as left by base initialisation; it is the
		// full-health reference for the bar and the quarter-health test.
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
		}
		// Example: with xueLiangC 100 this fires once xueLiang drops below 25; BFxue resets
		// xueLiang to 99 about 0.6 seconds later, and skill stays 1 so it never fires again.
		if(xueLiang<xueLiangC/4&&skill==0){
			skill=1;
			state=State.pohuai;
			StartCoroutine(BFxue());
			
		}
	}
	
	void OnTriggerEnter(Collider otherObject){	
		base.OnTriggerEnter (otherObject);
		if(otherObject.tag=="liangcang"){
			save.life+=-2;
			Destroy(gameObject);
			Handheld.Vibrate();
		}
		if(otherObject.tag=="jiazi"){
			Jiazi j=otherObject.gameObject.GetComponent<Jiazi>();
			// Marking the object broken right after use makes later trigger entries with it skip
			// this block, so its effects run only once.
			if(j.state!=Jiazi.State.broken){
				ccgongji.Play();
				StartCoroutine(jiazi1());
				j.closeJiazi();
				j.destroyJiazi();
				j.state=Jiazi.State.broken;
				state=State.pohuai;
				// Every hit starts its own one-second timer; when several overlap, the first to
				// finish sets State.walk.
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
		// Unlike the Jiazi cases there is no state guard here, so every entry with such an object
		// repeats the sound, the pohuai state and destroyeee.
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
		// WorldToScreenPoint measures y from the bottom of the screen while GUI rects measure from
		// the top, so y is flipped.
		Vector3 pos = new Vector3(npos.x,Screen.height - npos.y,0);
		if(xueLiang<xueLiangC&&!UIPublic.zanting&&!save.windowOpen&&DesXueTiao){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/26, pos.y-Screen.width/15, Screen.width/13, Screen.width/180f), xueLiang01);
			// Example: at Screen.width 1300 the frame is 100 pixels wide, centred by the 50-pixel
			// offset; with xueLiang 50 of 100 the fill is 100*50/100 = 50 pixels.
			GUI.DrawTexture(new Rect(pos.x-Screen.width/26, pos.y-Screen.width/15, Screen.width/13*xueLiang/xueLiangC, Screen.width/180f), xueLiang02);
		}
		if(isDeceleration&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/30f, pos.y, Screen.width/15f, Screen.width/15f), Deceleration);
		}
		if(state==State.stop&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/20f, Screen.width/10f, Screen.width/10f), bingdong);
		}
	}
	/// <summary>
	/// Started once from Update: spawns bflive at fx after 0.3 seconds, then after 0.3 more returns
	/// to walk and sets xueLiang one below xueLiangC, which keeps the bar visible.
	/// </summary>
	IEnumerator BFxue (){
		yield return new WaitForSeconds (0.3f);
		Instantiate(bflive,fx.transform.position,Quaternion.identity);
		yield return new WaitForSeconds (0.3f);
		state=State.walk;
		xueLiang=xueLiangC-1;
	}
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
