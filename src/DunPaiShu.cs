/*
 * A variant enemy that spawns the dun prefab at its own position on start and begins with isPoHuai
 * set. Update picks its animation for the pohuai and baiYao states and, once health is below 1,
 * replaces itself with death effects. Contacts go to the base handler first. After that,
 * "liangcang" costs lives, and any of the four eee tags puts it in pohuai for one second and tells
 * the touching object to remove itself. OnGUI draws a health bar and status icons sized from the
 * screen width.
 */
using UnityEngine;
using System.Collections;

public class DunPaiShu : BaseGuaiWu {
	public GameObject JB15;			//死亡粒子
	public GameObject siwang;		//死亡预设
	public GameObject dun;
	public Transform u;
	public Transform r;
	public Transform d;
	public Transform l;
	public Texture xueLiang01;
	public Texture xueLiang02;
	public float xueLiangC;

	public void Start () {
		Instantiate (dun,transform.position, transform.rotation);
		// Set before base.Start() runs.
		isPoHuai = true;
		base.Start ();
		xueLiangC = xueLiang;
	}

	public void Update () {
		base.Update ();
		#region 
		// Up, right and down share the same row value; only left differs.
		if (state == State.pohuai) {
			if(currentFangXiang == Vector3.up){
				GetComponent<aniSprite>().ani(8,6,0,2,8,8,1);
			}
			if(currentFangXiang == Vector3.right){
				GetComponent<aniSprite>().ani(8,6,0,2,8,8,1);
			}
			if(currentFangXiang == Vector3.left){
				GetComponent<aniSprite>().ani(8,6,0,3,8,8,1);
			}
			if(currentFangXiang == Vector3.down){
				GetComponent<aniSprite>().ani(8,6,0,2,8,8,1);
			}
		}
		if (state == State.baiYao) {
			if(currentFangXiang == Vector3.up){
				GetComponent<aniSprite>().ani(8,6,0,4,8,10,0);
			}
			if(currentFangXiang == Vector3.right){
				GetComponent<aniSprite>().ani(8,6,0,0,8,10,0);
			}
			if(currentFangXiang == Vector3.left){
				GetComponent<aniSprite>().ani(8,6,0,1,8,10,0);
			}
			if(currentFangXiang == Vector3.down){
				GetComponent<aniSprite>().ani(8,6,0,5,8,10,0);
			}
		}
		if (xueLiang < 1f) {
			Destroy(gameObject);
			Instantiate (JB15, transform.position, transform.rotation);
			Instantiate(siwang, transform.position, transform.rotation);
		}
		#endregion
	}
	void OnTriggerEnter(Collider otherObject){
		base.OnTriggerEnter (otherObject);
		#region 
		// Costs two lives, removes the enemy and vibrates the device.
		if (otherObject.tag == "liangcang") {
			save.life += -2;
			Destroy (gameObject);
			Handheld.Vibrate();
		}
		if (otherObject.tag == "eee") {
			// Each hit starts its own one-second timer. The first timer to finish sets the state
			// back to walk.
			state = State.pohuai;
			StartCoroutine(pohuai());
			eee reli = (eee)otherObject.gameObject.GetComponent("eee");
			reli.destroyeee();
		}
		if (otherObject.tag == "eeelevel") {
			state = State.pohuai;
			StartCoroutine(pohuai());
			eeelevel reli = (eeelevel)otherObject.gameObject.GetComponent("eeelevel");
			reli.destroyeee();
		}
		if (otherObject.tag == "eeelevel3") {
			state = State.pohuai;
			StartCoroutine(pohuai());
			eeelevel3 reli = (eeelevel3)otherObject.gameObject.GetComponent("eeelevel3");
			reli.destroyeee();
		}
		if (otherObject.tag == "eeelevel4") {
			state = State.pohuai;
			StartCoroutine(pohuai());
			eeelevel4 reli = (eeelevel4)otherObject.gameObject.GetComponent("eeelevel4");
			reli.destroyeee();
		}
		#endregion
	}
	void OnGUI(){
		Vector3 ren = Camera.main.WorldToScreenPoint (gameObject.transform.position);
		Vector3 p = new Vector3(ren.x,Screen.height - ren.y ,0);
		if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true) {
			// Sizes follow Screen.width with integer division. At 1080 wide the bar is 60 by 6
			// pixels and starts 30 pixels left of the enemy and 67 above it. At xueLiang 45 of 90
			// the fill is 30 pixels wide.
			GUI.DrawTexture(new Rect(p.x - Screen.width / 36,p.y - Screen.width / 16 ,Screen.width / 18 ,Screen.width / 180f),xueLiang01);
			GUI.DrawTexture(new Rect(p.x - Screen.width / 36,p.y - Screen.width / 16 ,Screen.width / 18 * xueLiang/xueLiangC ,Screen.width / 180f),xueLiang02);
		}
		#region
		if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture(new Rect(p.x-Screen.width / 30f,p.y, Screen.width / 15f,Screen.width / 15f),Deceleration);
		}
		// The freeze icon, centred on the enemy, is drawn whenever the state is stop.
		if (state == State.stop && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture (new Rect (p.x - Screen.width / 20f, p.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
		}
		#endregion
	}
	IEnumerator pohuai(){
		yield return new WaitForSeconds (1f);
		state = State.walk;
	}
}
