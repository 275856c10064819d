/*
 * Drives a BaseGuaiWu enemy whose contact with eee-type objects puts them to sleep rather than
 * destroying them. Each frame it lets the base class update, then picks a sprite row from state
 * and currentFangXiang; during State.pohuai, right and down share one row and left and up share
 * another. A contact that takes effect switches it to pohuai for one second, and OnGUI draws its
 * health bar and status icons.
 */
using UnityEngine;
using System.Collections;

public class heishu : BaseGuaiWu {
	public Texture xueLiang01;
	public Texture xueLiang02;
	public float xueLiangC;
	Vector3 pos = new Vector3 (0, 0, 0);
	// Use this for initialization
	void  Start  (){
		isPoHuai=true;
		base.Start ();
		// Read after base.Start; the bar width is scaled by xueLiang over this value.
		xueLiangC=xueLiang;
	}
	
	// Update is called once per frame
	void  Update (){

		base.Update ();
		pos=new Vector3(transform.position.x,transform.position.y,transform.position.z-2);
		if(state==State.pohuai){
			if(currentFangXiang==Vector3.right||currentFangXiang==Vector3.down){
				GetComponent<aniSprite>().ani(10,6,0,3, 6,7,1);
			}
		}
		if(state==State.pohuai){
			if(currentFangXiang==Vector3.left||currentFangXiang==Vector3.up){
				GetComponent<aniSprite>().ani(10,6,0,4, 6,7,1);
			}
		}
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
		// Reaching a liangcang costs 2 from save.life, removes the enemy and vibrates the device.
		if(otherObject.tag=="liangcang"){
			save.life+=-2;
			Destroy(gameObject);
			Handheld.Vibrate();
		}
		if(otherObject.tag=="eee"){
			eee e=otherObject.gameObject.GetComponent<eee>();
			// Skips objects already in sleep1 or sleep2; assigning sleep1 first means a repeated
			// entry cannot apply the effect twice.
			if(e.state!=eee.State.sleep1&&e.state!=eee.State.sleep2){
				e.state=eee.State.sleep1;
				state=State.pohuai;
				StartCoroutine(pohuai());
				e.sleepE();
				e.yun=true;
				e.yunE();
			}
		}
		if(otherObject.tag=="eeelevel"){
			eeelevel e=otherObject.gameObject.GetComponent<eeelevel>();
			if(e.state!=eeelevel.State.sleep1&&e.state!=eeelevel.State.sleep2){
				e.state=eeelevel.State.sleep1;
				state=State.pohuai;
				StartCoroutine(pohuai());
				e.sleepE();
				e.yun=true;
				e.yunE();
			}
		}
		if(otherObject.tag=="eeelevel3"){
			eeelevel3 e=otherObject.gameObject.GetComponent<eeelevel3>();
			if(e.state!=eeelevel3.State.sleep1&&e.state!=eeelevel3.State.sleep2){
				e.state=eeelevel3.State.sleep1;
				state=State.pohuai;
				StartCoroutine(pohuai());
				e.sleepE();
				e.yun=true;
				e.yunE();
			}
		}
		if(otherObject.tag=="eeelevel4"){
			eeelevel4 e=otherObject.gameObject.GetComponent<eeelevel4>();
			if(e.state!=eeelevel4.State.sleep1&&e.state!=eeelevel4.State.sleep2){
				e.state=eeelevel4.State.sleep1;
				state=State.pohuai;
				StartCoroutine(pohuai());
				e.sleepE();
				e.yun=true;
				e.yunE();
			}
		}
	}



	void OnGUI () {
		Vector3 npos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 pos = new Vector3(npos.x,Screen.height - npos.y,0);
		// Example: at Screen.width 1000 the bar is 1000/25 = 40 pixels wide and starts 20 pixels
		// left of the enemy and 1000/18 = 55 pixels above it.
		if(xueLiang<xueLiangC&&!UIPublic.zanting&&!save.windowOpen&&DesXueTiao){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/50, pos.y-Screen.width/18, Screen.width/25, Screen.width/180f), xueLiang01);
			GUI.DrawTexture(new Rect(pos.x-Screen.width/50, pos.y-Screen.width/18, Screen.width/25*xueLiang/xueLiangC, Screen.width/180f), xueLiang02);
		}
		if(isDeceleration&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/30f, pos.y, Screen.width/15f, Screen.width/15f), Deceleration);
		}
		if(state==State.stop&&!save.windowOpen&&!UIPublic.zanting){
			GUI.DrawTexture(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/20f, Screen.width/10f, Screen.width/10f), bingdong);
		}
	}
	/// <summary>
	/// Each call returns to State.walk after one second, whichever trigger started it.
	/// </summary>
	IEnumerator pohuai (){
		yield return new WaitForSeconds (1f);
		state=State.walk;
	}
}
