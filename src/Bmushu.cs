/*
 * Drives one enemy built on BaseGuaiWu. Each frame it runs the base Update, picks a sprite row
 * from its facing and state, and while idle spawns a heishu or a baishu copy on a timer. Trigger
 * contacts, sorted by tag, either cost save.life and remove the enemy or put it in pohuai, which a
 * coroutine turns into dd one second later. The fz coroutine starts at each spawn; it moves idle
 * to dd after 16 s and to walk 15 s after that. OnGUI draws a health bar and status icons at the
 * enemy's screen position.
 */
using UnityEngine;
using System.Collections;
public class Bmushu : BaseGuaiWu
{
	/// <summary>
	/// Random roll between min and max. Here it is rolled again at each spawn and sets both the
	/// spawned type and its depth offset.
	/// </summary>
	public float currentP2;
	/// <summary>
	/// Never assigned, so the roll's lower bound stays 0.
	/// </summary>
	float min;
	float max = 1;
	public heishu bhs;
	public baishu bbs;
	public Texture xueLiang01;
	public Texture xueLiang02;
	/// <summary>
	/// Starting xueLiang. The bar divides by it, and spawned copies get a fraction of it.
	/// </summary>
	float xueLiangC;
	Vector3 xyz;
	float fireRate = 8;
	/// <summary>
	/// Start replaces this with Time.time + 5, so the first spawn comes 5 s after start and then
	/// every fireRate (8 s).
	/// </summary>
	float nextFire = 5;
	Vector3 pos = new Vector3(0, 0, 0);
	/// <summary>
	/// isPoHuai is set before base.Start, and xueLiang is read only after it, so xueLiangC keeps
	/// the value that base.Start leaves.
	/// </summary>
	void Start ()
	{
		isPoHuai = true;
		base.Start ();
		xueLiangC = xueLiang;
		nextFire = Time.time + 5;
	}
	void Update ()
	{
		base.Update ();
		pos = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 2);
		// The fourth ani argument sets the row. In idle or dd it is 5 for up, 0 for right, 1 for
		// left and 4 for down; in pohuai it is 2 for up and left and 3 for right and down. Other
		// states make no ani call here.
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
		// A spawn needs all of these: idle state, Time.time past nextFire, sumCount under 50 and
		// zanting off.
		if ((state == State.idle)) {
			if (Time.time > nextFire) {
				if (sumCount < 50) {
					if (!UIPublic.zanting) {
						// Example: a roll of 0.4 gives z + 0.1 and a heishu with 0.7 × xueLiangC
						// and speed + 6. A roll of 0.8 gives z + 0.2 and a baishu with 0.8 ×
						// xueLiangC and speed + 4. A float Random.Range can return 1, which the
						// second branch covers.
						currentP2 = Random.Range (min, max);
						// fireRate (8 s) is shorter than fz's first wait (16 s), so a second spawn
						// can start another fz before the first one changes state.
						StartCoroutine (fz ());
						xyz = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + currentP2 / 4);
						nextFire = Time.time + fireRate;
						if (currentP2 < 0.6f) {
							heishu bullet1 = Instantiate (bhs, xyz, this.transform.rotation) as heishu;
							bullet1.currentFangXiang = currentFangXiang;
							bullet1.xueLiang = xueLiangC * 0.7f;
							bullet1.speed = speed + 6f;
						} else if (currentP2 <= 1 && currentP2 >= 0.6f) {
							baishu bullet2 = Instantiate (bbs, xyz, this.transform.rotation) as baishu;
							bullet2.currentFangXiang = currentFangXiang;
							bullet2.xueLiang = xueLiangC * 0.8f;
							bullet2.speed = speed + 4f;
						}
					}
				}
			}
		}
	}
	void OnTriggerEnter (Collider otherObject)
	{
		base.OnTriggerEnter (otherObject);
		//撞家
		if (otherObject.tag == "liangcang") {
			// Destroying the object also ends every coroutine it is running.
			save.life += -2;
			Destroy (this.gameObject);
			Handheld.Vibrate ();
		}
		if (otherObject.tag == "jiazi") { 
			Jiazi jiaziscript = (Jiazi)otherObject.gameObject.GetComponent ("Jiazi");
			// Setting the jiazi to broken makes each one act only once, because a later contact
			// fails this check. dojiazi1 calls jiazi1 0.3 s later, and pohuai returns this enemy
			// to dd after 1 s.
			if (jiaziscript.state != Jiazi.State.broken) {
				StartCoroutine (dojiazi1 ());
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
				StartCoroutine (dojiazi2 ());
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
				StartCoroutine (dojiazi3 ());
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
				StartCoroutine (dojiazi4 ());
				jiaziscript.closeJiazi ();
				jiaziscript.destroyJiazi ();
				jiaziscript.state = Jiazilevel4.State.broken;
				state = State.pohuai;
				StartCoroutine (pohuai ());
			}
		}
		//撞炸弹
		if (otherObject.tag == "eee") {
			// These tags have no guard, so each contact sets pohuai, starts another one-second
			// pohuai coroutine and calls destroyeee.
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
		// Screen y counts from the bottom and GUI y from the top, so y is flipped.
		Vector3 phonePoint = new Vector3 (guiPoint.x, Screen.height - guiPoint.y, 0);
		// The bar shows only once xueLiang is below its starting value. The int division of
		// Screen.width truncates: at 1080 px the bar is 60 wide, starts 30 left of and 67 above
		// the point, and is 6 tall. At half xueLiang the fill is 30 wide.
		if (xueLiang < xueLiangC && !UIPublic.zanting && !save.windowOpen && DesXueTiao) {
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 36, phonePoint.y - Screen.width / 16, Screen.width / 18, Screen.width / 180f), xueLiang01);
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 36, phonePoint.y - Screen.width / 16, Screen.width / 18 * xueLiang / xueLiangC, Screen.width / 180f), xueLiang02);
		}
		if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 30f, phonePoint.y, Screen.width / 15f, Screen.width / 15f), Deceleration);
		}
		// bingdong is a Screen.width / 10 square centred on the point while the state is stop.
		if (state == State.stop && !save.windowOpen && !UIPublic.zanting) {
			GUI.DrawTexture (new Rect (phonePoint.x - Screen.width / 20f, phonePoint.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
		}
	}
	IEnumerator pohuai ()
	{
		// After one second it sets dd, which replaces any state set during the wait.
		yield return new WaitForSeconds (1);
		state = State.dd;
	}

	IEnumerator dojiazi1 ()
	{
		// Waits 0.3 s and then calls jiazi1. dojiazi2 to dojiazi4 do the same for jiazi2 to
		// jiazi4.
		yield return new WaitForSeconds (0.3f);
		jiazi1 ();
	}
	IEnumerator dojiazi2 ()
	{
		yield return new WaitForSeconds (0.3f);
		jiazi2 ();
	}
	IEnumerator dojiazi3 ()
	{
		yield return new WaitForSeconds (0.3f);
		jiazi3 ();
	}
	IEnumerator dojiazi4 ()
	{
		yield return new WaitForSeconds (0.3f);
		jiazi4 ();
	}
	IEnumerator fz ()
	{
		// Idle is checked only on entry. The dd set after 16 s stops spawning, and 15 s later the
		// state becomes walk.
		if (state == State.idle) {
			yield return new WaitForSeconds (16f);
			state = State.dd;
			yield return new WaitForSeconds (15f);
			state = State.walk;
			currentP2 = Random.Range (min, max);
		}
	}
}
