/*
 * Drives a variant enemy on BaseGuaiWu. Its roll is made once in Start and renewed only when fz
 * finishes, so the spawn type stays fixed between rolls. While idle and with zanting off, it
 * spawns a heishu or a baishu copy every 6 s at speed 17 until sumCount reaches 60. fz then moves
 * idle to dd and later to walk. Tagged trigger contacts cost save.life or start a one-second
 * pohuai, and OnGUI draws a bar and icons over the enemy.
 */
using UnityEngine;
using System.Collections;
public class Bmushu02 : BaseGuaiWu
{
	/// <summary>
	/// Rolled in Start and again only at the end of fz. Spawns in between reuse its type choice and
	/// its depth offset.
	/// </summary>
	public float currentP2;
	float min;
	/// <summary>
	/// With min left at 0, rolls fall in 0 to 1.
	/// </summary>
	float max = 1;
	public heishu bhs;
	public baishu bbs;
	public GameObject baodai;
	public Texture xueLiang01;
	public Texture xueLiang02;
	/// <summary>
	/// Starting xueLiang, used as the bar's full width and as the base for the spawned values.
	/// </summary>
	float xueLiangC;
	Vector3 xyz;
	float fireRate = 6;
	/// <summary>
	/// Compared straight with Time.time and not reset in Start, so the first spawn waits until game
	/// time passes 10 s.
	/// </summary>
	float nextFire = 10;
	Vector3 pos = new Vector3(0, 0, 0);
	void Start ()
	{
		isPoHuai = true;
		// The roll comes before base.Start, and xueLiang is read only after it.
		currentP2 = Random.Range (min, max);
		base.Start ();
		xueLiangC = xueLiang;
	}
	void Update ()
	{
		base.Update ();
		pos = new Vector3 (transform.position.x, transform.position.y, transform.position.z - 2);
		// The fourth ani argument picks the row. In idle or dd it is up 5, right 0, left 1, down
		// 4; in pohuai it is 2 for up and left and 3 for right and down.
		if (currentFangXiang == Vector3.up) {
			if (state == State.idle || state == State.dd) {
				GetComponent<aniSprite> ().ani (8, 6, 0, 5, 8, 8, 1);
			}
		}
		if (currentFangXiang == Vector3.right) {
			if (state == State.idle || state == State.dd) {
				GetComponent<aniSprite> ().ani (8, 6, 0, 0, 8, 8, 1);
			}
		}
		if (currentFangXiang == Vector3.left) {
			if (state == State.idle || state == State.dd) {
				GetComponent<aniSprite> ().ani (8, 6, 0, 1, 8, 8, 1);
			}
		}
		if (currentFangXiang == Vector3.down) {
			if (state == State.idle || state == State.dd) {
				GetComponent<aniSprite> ().ani (8, 6, 0, 4, 8, 8, 1);
			}
		}
		if (currentFangXiang == Vector3.up && state == State.pohuai) {
			GetComponent<aniSprite> ().ani (8, 6, 0, 2, 8, 8, 1);
		}
		if (currentFangXiang == Vector3.right && state == State.pohuai) {
			GetComponent<aniSprite> ().ani (8, 6, 0, 3, 8, 8, 1);
		}
		if (currentFangXiang == Vector3.left && state == State.pohuai) {
			GetComponent<aniSprite> ().ani (8, 6, 0, 2, 8, 8, 1);
		}
		if (currentFangXiang == Vector3.down && state == State.pohuai) {
			GetComponent<aniSprite> ().ani (8, 6, 0, 3, 8, 8, 1);
		}
		// While xueLiang is below 1, baodai is instantiated at this position with no rotation.
		if(xueLiang < 1){
			Instantiate (baodai, this.transform.position, Quaternion.identity);
		}
		// A spawn needs idle state, Time.time past nextFire, sumCount under 60 and zanting off.
		if ((state == State.idle)) {
			if (Time.time > nextFire) {
				if (sumCount < 60) {
					if (!UIPublic.zanting) {
						xyz = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + currentP2 / 4);
						nextFire = Time.time + fireRate;
						// Threshold 0.3. A roll of 0.2 gives a heishu at z + 0.05 with 0.7 ×
						// xueLiangC; a roll of 0.5 gives a baishu at z + 0.125 with 0.8 ×
						// xueLiangC. Both move at 17 whatever this enemy's speed is.
						if (currentP2 < 0.3f) {
							heishu bullet1 = Instantiate (bhs, xyz, this.transform.rotation) as heishu;
							bullet1.currentFangXiang = currentFangXiang;
							bullet1.xueLiang = xueLiangC * 0.7f;
							bullet1.speed = 17f;
						} else if (currentP2 <= 1 && currentP2 >= 0.3f) {
							baishu bullet2 = Instantiate (bbs, xyz, this.transform.rotation) as baishu;
							bullet2.currentFangXiang = currentFangXiang;
							bullet2.xueLiang = xueLiangC * 0.8f;
							bullet2.speed = 17f;
						}
						// If state stays idle, spawns go on every 6 s, at t, t+6 and t+12, until
						// the first fz sets dd at t+16.
						StartCoroutine (fz ());
					}
				}
			}
		}
	}
	void OnTriggerEnter (Collider otherObject)
	{
		// The base handler runs first, then the tag reactions of this class.
		base.OnTriggerEnter (otherObject);
		//撞家
		if (otherObject.tag == "liangcang") {
			// Takes 2 from save.life. Destroying the object also ends its coroutines.
			save.life += -2;
			Destroy (this.gameObject);
			Handheld.Vibrate ();
		}
		if (otherObject.tag == "jiazi") { 
			Jiazi jiaziscript = (Jiazi)otherObject.gameObject.GetComponent ("Jiazi");
			// Marking the jiazi broken stops it acting twice. jiazi1 waits 0.3 s, and pohuai
			// returns this enemy to dd after 1 s.
			if (jiaziscript.state != Jiazi.State.broken) {
				StartCoroutine (jiazi1 ());
				jiaziscript.closeJiazi ();
				jiaziscript.destroyJiazi ();
				jiaziscript.state = Jiazi.State.broken;
				state = State.pohuai;
				StartCoroutine (pohuai ());
			}
		}
		if (otherObject.tag == "jiazilevel") { 
			Jiazilevel jiaziscript = (Jiazilevel)otherObject.gameObject.GetComponent ("Jiazilevel");
			if (jiaziscript.state != Jiazilevel.State.broken) {
				StartCoroutine (jiazi2 ());
				jiaziscript.closeJiazi ();
				jiaziscript.destroyJiazi ();
				jiaziscript.state = Jiazilevel.State.broken;
				state = State.pohuai;
				StartCoroutine (pohuai ());
			}
		}
		if (otherObject.tag == "jiazilevel3") { 
			Jiazilevel3 jiaziscript = (Jiazilevel3)otherObject.gameObject.GetComponent ("Jiazilevel3");
			if (jiaziscript.state != Jiazilevel3.State.broken) {
				StartCoroutine (jiazi3 ());
				jiaziscript.closeJiazi ();
				jiaziscript.destroyJiazi ();
				jiaziscript.state = Jiazilevel3.State.broken;
				state = State.pohuai;
				StartCoroutine (pohuai ());
			}
		}
		if (otherObject.tag == "jiazilevel4") { 
			Jiazilevel4 jiaziscript = (Jiazilevel4)otherObject.gameObject.GetComponent ("Jiazilevel4");
			if (jiaziscript.state != Jiazilevel4.State.broken) {
				StartCoroutine (jiazi4 ());
				jiaziscript.closeJiazi ();
				jiaziscript.destroyJiazi ();
				jiaziscript.state = Jiazilevel4.State.broken;
				state = State.pohuai;
				StartCoroutine (pohuai ());
			}
		}
		//撞炸弹
		if (otherObject.tag == "eee") {
			// This tag has no guard, so every contact restarts pohuai and calls destroyeee.
			state = State.pohuai;
			StartCoroutine (pohuai ());	
			eee bb = (eee)otherObject.gameObject.GetComponent ("eee");
			bb.destroyeee ();
		}
		if (otherObject.tag == "eeelevel") {
			state = State.pohuai;
			StartCoroutine (pohuai ());	
			eeelevel bb = (eeelevel)otherObject.gameObject.GetComponent ("eeelevel");
			bb.destroyeee ();
		}
		if (otherObject.tag == "eeelevel3") {
			state = State.pohuai;
			StartCoroutine (pohuai ());	
			eeelevel3 bb = (eeelevel3)otherObject.gameObject.GetComponent ("eeelevel3");
			bb.destroyeee ();
		}
		if (otherObject.tag == "eeelevel4") {
			state = State.pohuai;
			StartCoroutine (pohuai ());	
			eeelevel4 bb = (eeelevel4)otherObject.gameObject.GetComponent ("eeelevel4");
			bb.destroyeee ();
		}
	}
	void OnGUI ()
	{
		Vector3 guiPoint = Camera.main.WorldToScreenPoint (gameObject.transform.position);
		// GUI y counts from the top, so the screen y is flipped.
		Vector3 phonePoint = new Vector3 (guiPoint.x, Screen.height - guiPoint.y, 0);
		// The bar shows only below starting xueLiang. The int division truncates: at 1080 px it is
		// 108 wide, 54 left of and 77 above the point, and 7.2 tall. At a quarter of xueLiangC the
		// fill is 27 wide.
		if (xueLiang < xueLiangC && !UIPublic.zanting && !save.windowOpen && DesXueTiao) {
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 20, phonePoint.y - Screen.width / 14, Screen.width / 10, Screen.width / 150f), xueLiang01);
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 20, phonePoint.y - Screen.width / 14, Screen.width / 10 * xueLiang / xueLiangC, Screen.width / 150f), xueLiang02);
		}
		if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 30f, phonePoint.y, Screen.width / 15f, Screen.width / 15f), Deceleration);
		}
		// bingdong is centred on the point while the state is stop.
		if (state == State.stop && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 20f, phonePoint.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
		}
	}
	IEnumerator pohuai ()
	{
		// Sets dd after one second, replacing whatever state came in between.
		yield return new WaitForSeconds (1);
		state = State.dd;
	}

	/// <summary>
	/// StartCoroutine(jiazi1()) runs this IEnumerator, which calls base.jiazi1 after 0.3 s. jiazi2
	/// to jiazi4 follow the same pattern.
	/// </summary>
	IEnumerator jiazi1 ()
	{
		yield return new WaitForSeconds (0.3f);
		base.jiazi1 ();
	}
	IEnumerator jiazi2 ()
	{
		yield return new WaitForSeconds (0.3f);
		base.jiazi2 ();
	}
	IEnumerator jiazi3 ()
	{
		yield return new WaitForSeconds (0.3f);
		base.jiazi3 ();
	}
	IEnumerator jiazi4 ()
	{
		yield return new WaitForSeconds (0.3f);
		base.jiazi4 ();
	}

	IEnumerator fz ()
	{
		// Idle is checked only on entry. dd after 16 s halts spawning, then after 15 s more the
		// state becomes walk and a new roll picks the next type.
		if (state == State.idle) {
			yield return new WaitForSeconds (16f);
			state = State.dd;
			yield return new WaitForSeconds (15f);
			state = State.walk;
			currentP2 = Random.Range (min, max);
		}
	}
}
