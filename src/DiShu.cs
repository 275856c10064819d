/*
 * Drives one enemy type. Each frame it picks a sprite-sheet animation from its state and heading
 * and keeps its attack sound at the shared effects volume. When health drops below 1, it plays a
 * death sound and replaces itself with death effects. Trigger contacts do three jobs: an "out"
 * contact while in baiYao can start a four-second outLook pause; skill and projectile tags call
 * the inherited damage handlers, but only during outLook; and path-marker tags snap the enemy onto
 * the marker and turn it. Once it has lost health, OnGUI draws a health bar above it.
 */
using UnityEngine;
using System.Collections;

public class DiShu : BaseGuaiWu {
	public GameObject JB30;			//死亡粒子
	public GameObject siwang;		//死亡预设
	/// <summary>
	/// Background of the health bar, drawn at full width.
	/// </summary>
	public Texture xueLiang01;
	/// <summary>
	/// Fill of the health bar, drawn at a width proportional to remaining health.
	/// </summary>
	public Texture xueLiang02;
	/// <summary>
	/// Health as read at the end of Start. OnGUI divides by it to size the bar and compares against
	/// it to tell whether any damage has been taken.
	/// </summary>
	public float xueLiangC;

	public bool fire;	//子弹机枪
	private float nextFire;
	public BLGfire blg;
	public AudioSource ysgongji;
	
	/// <summary>
	/// Found by name in Start. Its audio00 component supplies the death sound.
	/// </summary>
	GameObject sound;	//敌人的声音控制

	void Start () {
		#region 
		sound = GameObject.Find ("sound");
		#endregion
		base.Start ();
		// Read after base.Start() so it records health as the base class leaves it.
		xueLiangC = xueLiang;
	}

	void Update () {
		base.Update ();
		#region 
		// In baiYao the four calls differ only in the fourth argument, one value per heading. A
		// heading other than the four axis vectors plays nothing here.
		if (state == State.baiYao) {
			if(currentFangXiang == Vector3.up){
				GetComponent<aniSprite>().ani(8,8,0,2,8,10,0);
			}
			if(currentFangXiang == Vector3.right){
				GetComponent<aniSprite>().ani(8,8,0,1,8,10,0);
			}
			if(currentFangXiang == Vector3.left){
				GetComponent<aniSprite>().ani(8,8,0,0,8,10,0);
			}
			if(currentFangXiang == Vector3.down){
				GetComponent<aniSprite>().ani(8,8,0,3,8,10,0);
			}
		}

		// outLook uses other values for the fourth, fifth and sixth arguments, again chosen by
		// heading.
		if (state == State.outLook && currentFangXiang == Vector3.right) {
			GetComponent<aniSprite>().ani(8,8,0,7,6,18,0);
		}
		if (state == State.outLook && currentFangXiang == Vector3.down) {
			GetComponent<aniSprite>().ani(8,8,0,5,6,18,0);
		}
		if (state == State.outLook && currentFangXiang == Vector3.left) {
			GetComponent<aniSprite>().ani(8,8,0,6,6,18,0);
		}
		if (state == State.outLook && currentFangXiang == Vector3.up) {
			GetComponent<aniSprite>().ani(8,8,0,4,6,18,0);
		}
		// Copied every frame so a change to the static audio00.yinxiao takes effect at once.
		ysgongji.volume = audio00.yinxiao;
		if (xueLiang < 1f) {
			sound.GetComponent<audio00>().yssw.Play();
			// Destroy is deferred until the end of the frame, so transform is still readable for
			// the two Instantiate calls below.
			Destroy (gameObject);
			Instantiate (JB30, transform.position, transform.rotation);
			Instantiate(siwang, transform.position, transform.rotation);
		}
		#endregion
	}
	/// <summary>
	/// Does not call the base trigger handler, so every reaction to a contact is listed here.
	/// </summary>
	void OnTriggerEnter(Collider otherObject){
		#region 
		if (otherObject.tag == "out" && state == State.baiYao) {
			// Casts 2 units along +z from the enemy's x,y at z = 0. Only if something is hit does
			// the enemy switch to outLook and start the four-second timer.
			Vector3 contact = new Vector3(transform.position.x,transform.position.y,0);
			RaycastHit hitInfo;
			if(Physics.Raycast(contact,Vector3.forward,out hitInfo,2f)){
				state = State.outLook;
				StartCoroutine(look());
			}
		}
		// Damage and effect tags apply only while outLook. In any other state these contacts are
		// ignored.
		if (state == State.outLook) {
			if (otherObject.tag == "dachui") {
				dachui();
			}
			if (otherObject.tag == "speedskill") {
				Bfspeed();
				Instantiate (bfspeed, transform.position, Quaternion.identity);
			}
			if (otherObject.tag == "liveskill") {
				Bfxueliang();
				Instantiate (bflive, transform.position, Quaternion.identity);
			}
			if (otherObject.tag == "DQprojectile") {
				duqi();
			}
			if (otherObject.tag == "jxshukill") {
				jxshukill();
				Instantiate (fxxue, transform.position, Quaternion.identity);
			}
			if (otherObject.tag == "szskill") {
				szskill();
			}
			if (otherObject.tag == "qps") {
				qps();
			}
			if (otherObject.tag == "proEEL4") {
				proEE4();
			}
			if (otherObject.tag == "proEEL3") {
				proEE3();
			}
			if (otherObject.tag == "proEEL") {
				proEE2();
			}
			if (otherObject.tag == "projectileEE") {
				proEE1();
			}
		}
		// Costs two lives from the shared save.life, removes the enemy and vibrates the handheld
		// device.
		if (otherObject.tag == "liangcang") {
			save.life += -2;
			Destroy (gameObject);
			Handheld.Vibrate();
		}
		// Each marker sets x and y to the marker's position and keeps z. The enemy therefore turns
		// exactly on the marker's point before the inherited turn method or new heading is
		// applied.
		if (otherObject.tag == "FRBL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FRBL();
		}
		if (otherObject.tag == "FRL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FRL();
		}
		if (otherObject.tag == "FRB") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FRB();
		}
		if (otherObject.tag == "RBL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			RBL();
		}
		if (otherObject.tag == "FBL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FBL();
		}
		if (otherObject.tag == "RL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			RL();
		}
		if (otherObject.tag == "FB") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FB();
		}
		if (otherObject.tag == "FR" || otherObject.tag == "FRd" || otherObject.tag == "FRl") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FR();
		}
		if (otherObject.tag == "RB") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			RB();
		}
		if (otherObject.tag == "BL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			BL();
		}
		if (otherObject.tag == "FL") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			FL();
		}
		// These variants act only when isPoHuai is false.
		if (otherObject.tag == "FLd" || otherObject.tag == "FLr") {
			if (!isPoHuai) {
				transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
				FL();
			}
		}
		if (otherObject.tag == "F") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			currentFangXiang = Vector3.up;
		}
		if (otherObject.tag == "Frd" || otherObject.tag == "Fld" || otherObject.tag == "Fl" || otherObject.tag == "Fr" || otherObject.tag == "Fd") {
			if (!isPoHuai) {
				transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
				currentFangXiang = Vector3.up;
			}
		}
		if (otherObject.tag == "R") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			currentFangXiang = Vector3.right;
		}
		if (otherObject.tag == "Rfl" || otherObject.tag == "Rf") {
			if (!isPoHuai) {
				transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
				currentFangXiang = Vector3.right;
			}
		}
		if (otherObject.tag == "B") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			currentFangXiang = Vector3.down;
		}
		if (otherObject.tag == "L") {
			transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
			currentFangXiang = Vector3.left;
		}
		if (otherObject.tag == "Lfr" || otherObject.tag == "Lf") {
			if (!isPoHuai) {
				transform.position = new Vector3(otherObject.gameObject.transform.position.x,otherObject.gameObject.transform.position.y,transform.position.z);
				currentFangXiang = Vector3.left;
			}
		}
		#endregion
	}
	void OnGUI(){
		#region 
		Vector3 ren = Camera.main.WorldToScreenPoint (gameObject.transform.position);
		// WorldToScreenPoint measures y from the bottom and GUI measures it from the top, so y is
		// flipped.
		Vector3 p = new Vector3(ren.x,Screen.height - ren.y ,0);
		// The bar appears only after some damage (xueLiang below xueLiangC). It is hidden while
		// paused, while a window is open, or when DesXueTiao is false.
		if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true) {
			GUI.DrawTexture(new Rect(p.x-20/2,p.y-30 ,20 ,2.5f),xueLiang01);
			// Example: xueLiang 30 of xueLiangC 60 gives a 10-pixel fill over the 20-pixel
			// background, 30 pixels above the enemy's screen point.
			GUI.DrawTexture(new Rect(p.x-20/2,p.y-30 ,20*xueLiang/xueLiangC ,2.5f),xueLiang02);
		}
		#endregion
	}
	/// <summary>
	/// Started when outLook begins. After four seconds it sets the state back to walk, whatever the
	/// state is by then.
	/// </summary>
	IEnumerator look(){
		#region 
		yield return new WaitForSeconds (4f);
		state = State.walk;
		#endregion
	}
}
