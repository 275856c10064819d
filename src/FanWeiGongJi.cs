/*
 * Runs a four-rank unit that spawns its rank's attack and effect prefabs whenever any enemy in
 * GameManager.Instance.m_EnemyList lies within attackArea on the x–y plane, with a cooldown set
 * per rank. Update runs the attack scan, picks the idle or attack animation from state and rank,
 * and opens or closes a popup menu when the unit is clicked. OnGUI draws that menu with upgrade
 * and remove buttons priced from the fields below. The shared statics save.goldcoin,
 * save.windowOpen and startUI.UIHelp pay for changes and gate input. The levelup, UIHelp and attck
 * coroutines apply delayed changes to rank, the help flag and state.
 */
using System.Collections;
using UnityEngine;

public class FanWeiGongJi : MonoBehaviour
{
	/// <summary>
	/// Time.time after which the next volley may fire; it starts at zero, so the first enemy in
	/// range triggers a shot at once.
	/// </summary>
	private float nextFire;
	public enum State
	{
		attck,
		idle
	}

	public GameObject clickfx;

	public GameObject SpeedAttack1;

	public GameObject SpeedAttack2;

	public GameObject SpeedAttack3;

	public GameObject SpeedAttack4;

	public GameObject FXAttack1;

	public GameObject FXAttack2;

	public GameObject FXAttack3;

	public GameObject FXAttack4;

	/// <summary>
	/// Current rank, 1 to 4, held as a float but only ever set to whole values, so the exact ==
	/// checks throughout the class match.
	/// </summary>
	private float rank = 1f;

	/// <summary>
	/// next is the time of the next blink tick; xx counts those ticks, one every 0.2 s, and its
	/// parity picks the upup01 or upup02 frame in OnGUI.
	/// </summary>
	private float next;

	private GUIStyle style0 = new GUIStyle();

	/// <summary>
	/// Upgrade cost from each rank and refund for removing the unit at each rank; rank 4 has a
	/// refund but no upgrade price.
	/// </summary>
	private int priceUP1 = 15;

	private int priceRevoke1 = 15;

	private int priceUP2 = 20;

	private int priceRevoke2 = 25;

	private int priceUP3 = 30;

	private int priceRevoke3 = 40;

	private int priceRevoke4 = 65;

	public Texture isMax;

	public Texture upup01;

	public Texture upup02;

	public Texture background;

	public Texture revoke;

	/// <summary>
	/// True while the popup menu is open; a click on the unit sets it, and a far click, an upgrade
	/// or a removal clears it.
	/// </summary>
	public bool level;

	public Texture up;

	public Texture upNO;

	private float xx;

	public Transform fxpos;

	public GameObject UPfx;

	public GameObject fxzs;

	public GUISkin customSkin;

	/// <summary>
	/// Radius in world units, measured on x and y only: 25 from Start, 25.5 after reaching rank 3
	/// and 26 at rank 4.
	/// </summary>
	public float attackArea;

	public State state = State.idle;

	private void Start()
	{
		attackArea = 25f;
	}

	private void Update()
	{
		// Attacks are skipped while paused or while a window is open, but animation and input
		// handling below still run.
		if (!UIPublic.zanting && !save.windowOpen)
		{
			FindAndAttack();
		}
		// The third and fourth ani arguments vary with state and rank, so each rank has its own
		// idle and attack sequence; attck() returns state to idle 0.4 s after a shot.
		if (state == State.idle)
		{
			if (rank == 1f)
			{
				GetComponent<aniSprite>().ani(5, 4, 4, 0, 1, 12, 0);
			}
			if (rank == 2f)
			{
				GetComponent<aniSprite>().ani(5, 4, 4, 1, 1, 12, 0);
			}
			if (rank == 3f)
			{
				GetComponent<aniSprite>().ani(5, 4, 4, 2, 1, 12, 0);
			}
			if (rank == 4f)
			{
				GetComponent<aniSprite>().ani(5, 4, 4, 3, 1, 12, 0);
			}
		}
		if (state == State.attck)
		{
			if (rank == 1f)
			{
				GetComponent<aniSprite>().ani(5, 4, 0, 0, 5, 12, 1);
			}
			if (rank == 2f)
			{
				GetComponent<aniSprite>().ani(5, 4, 0, 1, 5, 12, 1);
			}
			if (rank == 3f)
			{
				GetComponent<aniSprite>().ani(5, 4, 0, 2, 5, 12, 1);
			}
			if (rank == 4f)
			{
				GetComponent<aniSprite>().ani(5, 4, 0, 3, 5, 12, 1);
			}
		}
		if (Time.time > next)
		{
			next = Time.time + 0.2f;
			xx += 1f;
		}
		// Opening click: the cursor must fall strictly inside a 16 by 16 world-unit square centred
		// on the unit, and only while startUI.UIHelp is 0, so setting it to 1 here blocks further
		// opening clicks until it is reset.
		if (Input.GetMouseButtonDown(0) && startUI.UIHelp == 0 && !save.windowOpen)
		{
			Vector3 vector = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if (base.transform.position.x - 8f < vector.x && vector.x < base.transform.position.x + 8f && base.transform.position.y - 8f < vector.y && vector.y < base.transform.position.y + 8f)
			{
				Object.Instantiate(clickfx, base.transform.position, Quaternion.identity);
				if (!level)
				{
					level = true;
				}
				startUI.UIHelp = 1;
			}
		}
		// Closing click: a click outside a 46 by 46 square around the unit closes an open menu;
		// clicks between the 8 and 23 unit bounds neither open nor close it.
		if (!Input.GetMouseButtonDown(0))
		{
			return;
		}
		Vector3 vector2 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if (!(base.transform.position.x + 23f < vector2.x) && !(vector2.x < base.transform.position.x - 23f) && !(base.transform.position.y - 23f > vector2.y) && !(vector2.y > base.transform.position.y + 23f))
		{
			return;
		}
		if (level)
		{
			level = false;
			// startUI.UIHelp is cleared only after a 0.2 s delay, and only if it is still 1 by
			// then.
			StartCoroutine(UIHelp());
		}
	}

	private void OnGUI()
	{
		GUI.skin = customSkin;
		// Font size scales with screen width; for example, a screen 880 pixels wide gives 880 / 44
		// = 20.
		style0.fontSize = Screen.width / 44;
		style0.normal.textColor = new Color(1f, 1f, 1f, 1f);
		style0.fontStyle = FontStyle.Bold;
		Vector3 vector = Camera.main.WorldToScreenPoint(base.gameObject.transform.position);
		// WorldToScreenPoint counts y up from the bottom while GUI rects count y down from the
		// top, so y is flipped; every rect below is offset from this point in fractions of
		// Screen.width.
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
		// Blinking upgrade hint, shown while the menu is closed, no window is open and gold covers
		// the next upgrade; for integers goldcoin > price - 1 equals goldcoin >= price, so 15 gold
		// at rank 1 passes because 15 > 14.
		if ((save.goldcoin > priceUP1 - 1 && rank == 1f && !level && !save.windowOpen) || (save.goldcoin > priceUP2 - 1 && rank == 2f && !level && !save.windowOpen) || (save.goldcoin > priceUP3 - 1 && rank == 3f && !level && !save.windowOpen))
		{
			if (xx % 2f == 0f)
			{
				GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 36f, vector2.y - (float)Screen.width / 10f, (float)Screen.width / 18f, (float)Screen.width / 18f), upup01);
			}
			if (xx % 2f > 0f)
			{
				GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 36f, vector2.y - (float)Screen.width / 10f, (float)Screen.width / 18f, (float)Screen.width / 18f), upup02);
			}
		}
		// Everything after this point draws only while the menu is open.
		if (!level || save.windowOpen)
		{
			return;
		}
		GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 8f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 4f, (float)Screen.width / 4f), background);
		// Removal: if a ray cast 15 units along +z from the unit hits something, that object is
		// moved to the unit's x and y at z = 1. The refund for the current rank is then added and
		// this object is destroyed.
		if (GUI.Button(new Rect(vector2.x - (float)Screen.width / 20f, vector2.y + (float)Screen.width / 25f, (float)Screen.width / 10f, (float)Screen.width / 10f), revoke))
		{
			if (Physics.Raycast(base.transform.position, Vector3.forward, out var hitInfo, 15f))
			{
				hitInfo.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, 1f);
			}
			if (rank == 1f)
			{
				save.goldcoin += priceRevoke1;
			}
			if (rank == 2f)
			{
				save.goldcoin += priceRevoke2;
			}
			if (rank == 3f)
			{
				save.goldcoin += priceRevoke3;
			}
			if (rank == 4f)
			{
				save.goldcoin += priceRevoke4;
			}
			startUI.UIHelp = 0;
			level = false;
			Object.Destroy(base.gameObject);
		}
		// Each rank below 4 shows an upgrade button if it is affordable and the upNO image if not,
		// plus labels for that rank's upgrade cost and refund.
		if (rank == 1f)
		{
			if (save.goldcoin > priceUP1 - 1)
			{
				if (GUI.Button(new Rect(vector2.x - (float)Screen.width / 20f, vector2.y - (float)Screen.width / 7.5f, (float)Screen.width / 10f, (float)Screen.width / 10f), up))
				{
					// Gold is taken inside levelup 0.2 s later, not here; setting level to false
					// now hides the menu, so the button cannot be pressed again in that interval.
					StartCoroutine(levelup());
					Object.Instantiate(fxzs, fxpos.transform.position, fxpos.transform.rotation);
					level = false;
					StartCoroutine(UIHelp());
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 24f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 12f, (float)Screen.width / 12f), upNO);
			}
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y - (float)Screen.width / 14.5f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceUP1, style0);
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y + (float)Screen.width / 9.48f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceRevoke1, style0);
		}
		if (rank == 2f)
		{
			if (save.goldcoin > priceUP2 - 1)
			{
				if (GUI.Button(new Rect(vector2.x - (float)Screen.width / 20f, vector2.y - (float)Screen.width / 7.5f, (float)Screen.width / 10f, (float)Screen.width / 10f), up))
				{
					StartCoroutine(levelup());
					Object.Instantiate(fxzs, fxpos.transform.position, fxpos.transform.rotation);
					level = false;
					StartCoroutine(UIHelp());
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 24f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 12f, (float)Screen.width / 12f), upNO);
			}
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y - (float)Screen.width / 14.5f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceUP2, style0);
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y + (float)Screen.width / 9.48f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceRevoke2, style0);
		}
		if (rank == 3f)
		{
			if (save.goldcoin > priceUP3 - 1)
			{
				if (GUI.Button(new Rect(vector2.x - (float)Screen.width / 20f, vector2.y - (float)Screen.width / 7.5f, (float)Screen.width / 10f, (float)Screen.width / 10f), up))
				{
					StartCoroutine(levelup());
					Object.Instantiate(fxzs, fxpos.transform.position, fxpos.transform.rotation);
					level = false;
					StartCoroutine(UIHelp());
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 24f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 12f, (float)Screen.width / 12f), upNO);
			}
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y - (float)Screen.width / 14.5f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceUP3, style0);
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y + (float)Screen.width / 9.48f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceRevoke3, style0);
		}
		// At rank 4 only the isMax image and the refund label appear.
		if (rank == 4f)
		{
			GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 24f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 12f, (float)Screen.width / 12f), isMax);
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y + (float)Screen.width / 9.48f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceRevoke4, style0);
		}
	}

	private void FindAndAttack()
	{
		// The shared enemy list is copied into an array before the loop, so the loop runs over a
		// snapshot.
		BaseGuaiWu[] m_EnemyList = (BaseGuaiWu[])GameManager.Instance.m_EnemyList.ToArray(typeof(BaseGuaiWu));
		foreach (BaseGuaiWu baseGuaiWu in m_EnemyList)
		{
			Vector3 position = base.transform.position;
			Vector3 position2 = baseGuaiWu.transform.position;
			float num = Vector2.Distance(new Vector2(position.x, position.y), new Vector2(position2.x, position2.y));
			if (num > attackArea)
			{
				continue;
			}
			// The first in-range enemy that fires resets nextFire, so later enemies in the same
			// pass fail this test and at most one volley spawns per cooldown: 1.8, 1.5, 1.2 or 1 s
			// for ranks 1 to 4.
			if (Time.time > nextFire)
			{
				if (rank == 1f)
				{
					state = State.attck;
					StartCoroutine(attck());
					nextFire = Time.time + 1.8f;
					Object.Instantiate(SpeedAttack1, base.transform.position, base.transform.rotation);
					Object.Instantiate(FXAttack1, base.transform.position, base.transform.rotation);
				}
				if (rank == 2f)
				{
					state = State.attck;
					StartCoroutine(attck());
					nextFire = Time.time + 1.5f;
					Object.Instantiate(SpeedAttack2, base.transform.position, base.transform.rotation);
					Object.Instantiate(FXAttack2, base.transform.position, base.transform.rotation);
				}
				if (rank == 3f)
				{
					state = State.attck;
					StartCoroutine(attck());
					nextFire = Time.time + 1.2f;
					Object.Instantiate(SpeedAttack3, base.transform.position, base.transform.rotation);
					Object.Instantiate(FXAttack3, base.transform.position, base.transform.rotation);
				}
				if (rank == 4f)
				{
					state = State.attck;
					StartCoroutine(attck());
					nextFire = Time.time + 1f;
					Object.Instantiate(SpeedAttack4, base.transform.position, base.transform.rotation);
					Object.Instantiate(FXAttack4, base.transform.position, base.transform.rotation);
				}
			}
		}
	}

	/// <summary>
	/// Runs 0.2 s after the upgrade click. It charges the price for the current rank and raises
	/// rank by one; reaching ranks 3 and 4 also widens attackArea, and reaching rank 4 increments
	/// guan041.FWGJamt. The else-if chain advances exactly one rank per call.
	/// </summary>
	private IEnumerator levelup()
	{
		yield return new WaitForSeconds(0.2f);
		if (rank == 1f)
		{
			save.goldcoin += -priceUP1;
			rank = 2f;
		}
		else if (rank == 2f)
		{
			save.goldcoin += -priceUP2;
			rank = 3f;
			attackArea = 25.5f;
		}
		else if (rank == 3f)
		{
			save.goldcoin += -priceUP3;
			rank = 4f;
			attackArea = 26f;
			guan041.FWGJamt++;
		}
		// This effect spawns on every call, even one that finds rank already at 4 and changes
		// nothing.
		Object.Instantiate(UPfx, fxpos.transform.position, fxpos.transform.rotation);
	}

	/// <summary>
	/// Clears the shared help flag 0.2 s after the menu closes; a value other than 1 found by then
	/// is left as it is.
	/// </summary>
	private IEnumerator UIHelp()
	{
		yield return new WaitForSeconds(0.2f);
		if (startUI.UIHelp == 1)
		{
			startUI.UIHelp = 0;
		}
	}

	/// <summary>
	/// Ends the attack animation 0.4 s after a shot by setting state back to idle.
	/// </summary>
	private IEnumerator attck()
	{
		yield return new WaitForSeconds(0.4f);
		state = State.idle;
	}
}
