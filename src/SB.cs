/*
 * An enemy that animates by state and heading. On touching a mushu whose state is kong while
 * sumCount is under 80, it enters jp for three seconds with its qinqin sound playing. Contacts go
 * to the base handler first. After that, "liangcang" plays two sounds, costs one life and removes
 * the enemy, and damage tags spawn a heading-specific death effect once health has fallen below 1.
 * OnGUI draws a health bar plus slow and freeze icons.
 */
using UnityEngine;
using System.Collections;

public class SB : BaseGuaiWu {
	public GameObject siwangR;
	public GameObject siwangU;
	public GameObject siwangD;
	public Transform xyz;
	public float xueLiangC;
	public Texture xueLiang01;
	public Texture xueLiang02;

	public AudioSource qinqin;

	GameObject sound;	//敌人的声音控制

	void Start () {
		base.Start ();
		#region 
		sound = GameObject.Find ("sound");
		#endregion
		// Read after base.Start() so it holds health as the base leaves it; the bar divides by it.
		xueLiangC = xueLiang;
	}

	void Update () {
		base.Update ();
		qinqin.volume = audio00.yinxiao;
		#region 
		if (state == State.baiYao) {
			if(currentFangXiang == Vector3.up){
				GetComponent<aniSprite>().ani(10,5,0,0,10,10,0);
			}
			if(currentFangXiang == Vector3.right){
				GetComponent<aniSprite>().ani(10,5,0,2,10,10,0);
			}
			if(currentFangXiang == Vector3.left){
				GetComponent<aniSprite>().ani(10,5,0,3,10,10,0);
			}
			if(currentFangXiang == Vector3.down){
				GetComponent<aniSprite>().ani(10,5,0,1,10,10,0);
			}
		}
		if (state == State.jp) {
			GetComponent<aniSprite>().ani(10,5,0,4,7,10,0);
		}
		#endregion
	}

	void OnTriggerEnter(Collider otherObject){
		base.OnTriggerEnter (otherObject);
		#region 
		// sumCount below 80 is a precondition; at 80 or more a mushu contact is ignored.
		if (otherObject.tag == "mushu" && sumCount < 80) {
			mushu cw = (mushu)otherObject.gameObject.GetComponent("mushu");
			if(cw.state == mushu.State.kong){
				qinqin.Play();
				state = State.jp;
				StartCoroutine(jiaopei());
			}
		}
		if (otherObject.tag == "liangcang") {
			sound.GetComponent<audio00>().laoshu.Play();
			sound.GetComponent<audio00>().wuya.Play();
			save.life += -1;
			Destroy (gameObject);
			Handheld.Vibrate();
		}
		if (otherObject.tag == "jxshukill") {
			Instantiate (fxxue, transform.position, Quaternion.identity);
		}
		// Health is checked after base.OnTriggerEnter has run for this contact, so a hit that took
		// it below 1 spawns the death effect here.
		if (otherObject.tag == "projectile" || otherObject.tag == "szskill" || otherObject.tag == "proEEL" || otherObject.tag == "proEEL3" || otherObject.tag == "projectileEE") {
			if (xueLiang < 1f) {
				if(currentFangXiang == Vector3.up){
					Instantiate(siwangU, transform.position, transform.rotation);
				}
				if(currentFangXiang == Vector3.right){
					Instantiate(siwangR, transform.position, transform.rotation);
				}
				// Left reuses the right-facing effect, with xyz's rotation instead of the enemy's.
				if(currentFangXiang == Vector3.left){
					Instantiate(siwangR, transform.position,xyz.transform.rotation);
				}
				if(currentFangXiang == Vector3.down){
					Instantiate(siwangD, transform.position, transform.rotation);
				}
			}
		}
		#endregion
	}

	void OnGUI(){
		#region 
		Vector3 ren = Camera.main.WorldToScreenPoint (gameObject.transform.position);
		Vector3 p = new Vector3(ren.x,Screen.height - ren.y ,0);
		if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true) {
			// At 1120 wide the bar is 40 by 5.6 pixels and starts 20 pixels left of the enemy and
			// 56 above it.
			GUI.DrawTexture(new Rect(p.x - Screen.width / 56,p.y - Screen.width / 20 ,Screen.width / 28 ,Screen.width / 200f),xueLiang01);
			GUI.DrawTexture(new Rect(p.x - Screen.width / 56,p.y - Screen.width / 20 ,Screen.width / 28 * xueLiang/xueLiangC ,Screen.width / 200f),xueLiang02);
		}
		if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture(new Rect(p.x-Screen.width / 30f,p.y, Screen.width / 15f,Screen.width / 15f),Deceleration);
		}
		if (state == State.stop && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture (new Rect (p.x - Screen.width / 20f, p.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
		}
		#endregion
	}
	/// <summary>
	/// After three seconds it stops the sound and sets the state back to walk, whatever the state
	/// is by then.
	/// </summary>
	IEnumerator jiaopei(){
		#region 
		yield return new WaitForSeconds (3f);
		qinqin.Stop();
		state = State.walk;
		#endregion
	}
}
