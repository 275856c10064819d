/*
 * Runs a four-rank unit built on the same loop as FanWeiGongJi: Update scans
 * GameManager.Instance.m_EnemyList and spawns the rank's attack and effect prefabs when an enemy
 * is within attackArea on x and y, with a cooldown per rank. A click opens a popup menu drawn in
 * OnGUI, where gold in save.goldcoin buys upgrades or is refunded on removal. The differences are
 * the prices, the counters on guan classes that Start bumps for each new instance, and the
 * guan017.FWJSamt counter bumped on reaching rank 4. The statics save.windowOpen and
 * startUI.UIHelp gate input, and the coroutines apply delayed changes to rank, the help flag and
 * state.
 */
using System.Collections;
using UnityEngine;

public class FanWeiJianSu : MonoBehaviour
{
	/// <summary>
	/// Time of the next allowed volley; zero at start, so the first enemy that comes in range is
	/// shot at once.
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
	/// Rank from 1 to 4, stored as a float but only assigned whole numbers, which keeps the exact
	/// equality tests valid.
	/// </summary>
	private float rank = 1f;

	/// <summary>
	/// next schedules the 0.2 s blink ticks counted in xx, whose parity alternates the two
	/// upgrade-hint frames.
	/// </summary>
	private float next;

	private GUIStyle style0 = new GUIStyle();

	/// <summary>
	/// Upgrade and removal prices; the upgrade costs of 24 and 38 at ranks 2 and 3 and the rank 4
	/// refund of 55 are the values that differ from FanWeiGongJi.
	/// </summary>
	private int priceUP1 = 15;

	private int priceRevoke1 = 15;

	private int priceUP2 = 24;

	private int priceRevoke2 = 25;

	private int priceUP3 = 38;

	private int priceRevoke3 = 40;

	private int priceRevoke4 = 55;

	public Texture upup01;

	public Texture upup02;

	public Texture background;

	public Texture revoke;

	/// <summary>
	/// Menu-open flag, set by clicking the unit and cleared by clicking far away, upgrading or
	/// removing.
	/// </summary>
	public bool level;

	public Texture up;

	public Texture isMax;

	public Texture upNO;

	private float xx;

	public Transform fxpos;

	public GameObject UPfx;

	public GameObject fxzs;

	public GUISkin customSkin;

	/// <summary>
	/// Attack radius on the x–y plane: 25 at start, 25.5 from rank 3 and 26 at rank 4.
	/// </summary>
	public float attackArea;

	public State state = State.idle;

	/// <summary>
	/// Every new instance increments each of these guan counters once, before the radius is set.
	/// </summary>
	private void Start()
	{
		guan022.FWamt++;
		guan023.FWJSamt++;
		guan026.FWamt++;
		guan029.FWamt++;
		guan031.FWamt++;
		guan032.FWamt++;
		guan043.FWamt++;
		guan046.FWJSamt++;
		guan057.FWamt++;
		guan063.FWamt++;
		guan069.FWamt++;
		attackArea = 25f;
	}

	private void Update()
	{
		// Pause or an open window stops attacking only; animation and clicks are still processed.
		if (!UIPublic.zanting && !save.windowOpen)
		{
			FindAndAttack();
		}
		// The animation row and mode come from state and rank; attck() puts state back to idle 0.4
		// s after each shot.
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
		// Blink clock: xx rises by one roughly every 0.2 s.
		if (Time.time > next)
		{
			next = Time.time + 0.2f;
			xx += 1f;
		}
		// A click strictly inside 8 world units of the unit on both axes opens the menu, but only
		// when startUI.UIHelp is 0; setting it to 1 keeps later opening clicks out until it is
		// cleared.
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
		// A click more than 23 units away on either axis closes an open menu; clicks between the
		// two bounds are ignored here.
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
			// The help flag is cleared by the coroutine after 0.2 s, and only if it is still 1.
			StartCoroutine(UIHelp());
		}
	}

	private void OnGUI()
	{
		GUI.skin = customSkin;
		// Label font grows with screen width, e.g. a width of 1320 gives 30.
		style0.fontSize = Screen.width / 44;
		style0.normal.textColor = new Color(1f, 1f, 1f, 1f);
		style0.fontStyle = FontStyle.Bold;
		Vector3 vector = Camera.main.WorldToScreenPoint(base.gameObject.transform.position);
		// The screen point has its y flipped into GUI coordinates, which start at the top, and all
		// rects below are placed relative to it in fractions of Screen.width.
		Vector3 vector2 = new Vector3(vector.x, (float)Screen.height - vector.y, 0f);
		// Upgrade hint: blinks while the menu is closed, no window is open and gold is at least
		// the next price; at rank 2, 24 gold passes because 24 > 23.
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
		// The rest of OnGUI draws only while this unit's menu is open.
		if (!level || save.windowOpen)
		{
			return;
		}
		GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 8f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 4f, (float)Screen.width / 4f), background);
		// Removal: a 15-unit ray along +z moves whatever it hits to this unit's x and y at z = 1,
		// the current rank's refund is paid, the help flag and menu close, and the object is
		// destroyed.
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
		// Ranks 1 to 3 each show an upgrade button when gold suffices, or the upNO image
		// otherwise, with labels for the upgrade cost and the refund.
		if (rank == 1f)
		{
			if (save.goldcoin > priceUP1 - 1)
			{
				if (GUI.Button(new Rect(vector2.x - (float)Screen.width / 20f, vector2.y - (float)Screen.width / 7.5f, (float)Screen.width / 10f, (float)Screen.width / 10f), up))
				{
					// The price is charged when levelup finishes 0.2 s later; closing the menu now
					// hides the button during that wait.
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
		// At maximum rank the menu shows isMax and the refund only.
		if (rank == 4f)
		{
			GUI.DrawTexture(new Rect(vector2.x - (float)Screen.width / 24f, vector2.y - (float)Screen.width / 8f, (float)Screen.width / 12f, (float)Screen.width / 12f), isMax);
			GUI.Label(new Rect(vector2.x - (float)Screen.width / 80f, vector2.y + (float)Screen.width / 9.48f, (float)Screen.width / 12f, (float)Screen.width / 12f), string.Empty + priceRevoke4, style0);
		}
	}

	private void FindAndAttack()
	{
		// Iterates over an array copy of the shared enemy list.
		BaseGuaiWu[] m_EnemyList = (BaseGuaiWu[])GameManager.Instance.m_EnemyList.ToArray(typeof(BaseGuaiWu));
		foreach (BaseGuaiWu baseGuaiWu in m_EnemyList)
		{
			Vector3 position = base.transform.position;
			Vector3 position2 = baseGuaiWu.transform.position;
			// Planar distance: z differences are ignored.
			float num = Vector2.Distance(new Vector2(position.x, position.y), new Vector2(position2.x, position2.y));
			if (num > attackArea)
			{
				continue;
			}
			// Because nextFire moves forward on the first in-range enemy, one scan fires at most
			// once; cooldowns are 1.8, 1.5, 1.2 and 1 s for ranks 1 to 4.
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
	/// After 0.2 s, deducts the current rank's upgrade price and moves up exactly one rank; ranks 3
	/// and 4 enlarge attackArea, and reaching rank 4 increments guan017.FWJSamt.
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
			guan017.FWJSamt++;
		}
		// The upgrade effect spawns on every call, whether or not a branch above ran.
		Object.Instantiate(UPfx, fxpos.transform.position, fxpos.transform.rotation);
	}

	/// <summary>
	/// Resets startUI.UIHelp to 0 after 0.2 s, but only if it is still 1 at that moment.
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
	/// Returns the unit to its idle animation 0.4 s after an attack starts.
	/// </summary>
	private IEnumerator attck()
	{
		yield return new WaitForSeconds(0.4f);
		state = State.idle;
	}
}
