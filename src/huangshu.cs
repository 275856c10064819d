/*
 * Drives a BaseGuaiWu enemy that animates only while walking and has no pohuai handling of its
 * own. When a projectile-type trigger leaves xueLiang below 1, it spawns a death object matching
 * its facing. Reaching a liangcang costs one life, and OnGUI draws a smaller health bar plus
 * status icons.
 */
using UnityEngine;

public class huangshu : BaseGuaiWu {
	public GameObject siwangR;
	public GameObject siwangU;
	public Transform swpos;
	public Texture xueLiang01;
	public Texture xueLiang02;
	public float xueLiangC;
	GameObject sound;
	// Use this for initialization
	void Start () {
		base.Start ();
		sound=GameObject.Find("sound");
		xueLiangC=xueLiang;
	}
	
	// Update is called once per frame
	void Update () {
		base.Update ();
		if(state==State.walk){
			if(currentFangXiang==Vector3.up){
				GetComponent<aniSprite>().ani(10,6,0,2, 6,7,0);
			}
			if(currentFangXiang==Vector3.right){
				GetComponent<aniSprite>().ani(10,6,0,0, 10,10,0);
			}
			if(currentFangXiang==Vector3.left){
				GetComponent<aniSprite>().ani(10,6,0,1, 10,10,0);
			}
			if(currentFangXiang==Vector3.down){
				GetComponent<aniSprite>().ani(10,6,0,5, 6,7,0);
			}
		}
		
	}
	void OnTriggerEnter(Collider otherObject){
		base.OnTriggerEnter (otherObject);
		if(otherObject.tag=="liangcang"){
			save.life+=-1;
			Destroy(gameObject);
			Handheld.Vibrate();
		}
		if(otherObject.tag=="projectile"||otherObject.tag=="szskill"||otherObject.tag=="proEEL"||otherObject.tag=="proEEL3"||otherObject.tag=="projectileEE"){
			// Checked after base.OnTriggerEnter, so any change the base makes to xueLiang on this
			// hit already counts.
			if(xueLiang<1){
				// Up and down use siwangU; right and left use siwangR, with left taking swpos's
				// rotation instead of the enemy's own.
				if(currentFangXiang==Vector3.up){
					Instantiate(siwangU,transform.position,transform.rotation);
				}
				if(currentFangXiang==Vector3.right){
					Instantiate(siwangR,transform.position,transform.rotation);
				}
				if(currentFangXiang==Vector3.left){
					Instantiate(siwangR,transform.position,swpos.transform.rotation);
				}
				if(currentFangXiang==Vector3.down){
					Instantiate(siwangU,transform.position,transform.rotation);
				}
			}
		}
	}
	
	void OnGUI () {
		Vector3 npos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 pos = new Vector3(npos.x,Screen.height - npos.y,0);
		if(xueLiang<xueLiangC&&!UIPublic.zanting&&!save.windowOpen&&DesXueTiao){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/54, pos.y-Screen.width/18, Screen.width/27, Screen.width/200f), xueLiang01);
			// Example: at Screen.width 1080 the bar is 1080/27 = 40 pixels wide, offset 20 pixels
			// left and 1080/200 = 5.4 pixels tall; a third of full health fills about 13 pixels.
			GUI.DrawTexture(new Rect(pos.x-Screen.width/54, pos.y-Screen.width/18, Screen.width/27*xueLiang/xueLiangC, Screen.width/200f), xueLiang02);
		}
		if(isDeceleration&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/30f, pos.y, Screen.width/15f, Screen.width/15f), Deceleration);
		}
		if(state==State.stop&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/20f, Screen.width/10f, Screen.width/10f), bingdong);
		}
	}
}
