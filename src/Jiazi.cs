/*
 * Runs one placed unit as a small state machine. Update counts down the broken timer, advances a
 * blink counter and turns left clicks near the unit into an open upgrade or repair panel. OnGUI
 * draws blinking hints and those panels, whose buttons spend or refund save.goldcoin. closeJiazi,
 * destroyJiazi, sleepJZ and sleepJZBS play animations and start coroutines, and most of these
 * later set state back to open. The static startUI.UIHelp is set to 1 while a panel is up and to 0
 * when it closes, and a new panel opens only while it is 0.
 */
using UnityEngine;
using System.Collections;

public class Jiazi : MonoBehaviour {
	public enum State{
		open,
		close,
		cooldown,
		levelup,
		broken,
		sleep,
		/// <summary>
		/// normal shares open's value, so a unit in State.normal compares equal to open everywhere
		/// below.
		/// </summary>
		normal = open,
	}
	public Jiazi.State state;
	public GameObject chentu;
	public Transform ct;

	public Texture repair01;
	public Texture repair02;
	public Texture repairOK;
	public Texture repairNO;
	public Texture upOK;
	public Texture upNO;
	public Texture upup01;
	public Texture upup02;
	public Texture background;
	public Texture revoke;

	public bool level;
	public bool repair;
	public Jiazilevel JL;

	/// <summary>
	/// Blink counter: Update adds 1 every 0.2 s, and OnGUI picks one of two icon frames from its
	/// parity.
	/// </summary>
	private float xx;
	private float next;

	public GameObject destoryfx;
	public GameObject upfx;
	public GameObject fxzs;
	public GameObject fxwang;
	public GameObject fxwang2;
	GUIStyle style0 = new GUIStyle ();
	GUIStyle style1 = new GUIStyle ();
	public GUISkin customSkin;
	GameObject sound;
	/// <summary>
	/// Affordability checks use goldcoin &gt; price-1, so with priceUP 4 a balance of exactly 4 is
	/// enough.
	/// </summary>
	private int priceUP = 4;
	private int priceRepair = 2;
	private int priceRevokeOK = 3;
	private int priceRevokeNO = 2;

	/// <summary>
	/// Seconds left while broken; Update lowers it by one per second. Nothing in this class sets
	/// the broken state.
	/// </summary>
	public float brokenTime;
	private float nextBT;
	void Start () {
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00> ().jiazizhangkai.Play ();
		this.gameObject.animation.Play ("open");
	}
	
	// Update is called once per frame
	void Update () 
	{

		// This check runs before the decrement, so the unit reopens on the frame after brokenTime
		// reaches 0: from 3 it goes 2, 1, 0, then open. An open repair panel is closed and the
		// shared gate released.
		if (state == Jiazi.State.broken) {
			if (brokenTime < 1) {
				state = Jiazi.State.open;
				if (this.repair == true) {
					this.repair = false;
					startUI.UIHelp = 0;
				}
				Instantiate (upfx, this.transform.position, Quaternion.identity);
				this.gameObject.animation.Play ("open");
			}
		}
		if (state == Jiazi.State.broken) {
			if (Time.time > nextBT) {
				nextBT = Time.time + 1;
				brokenTime += -1;
			}
		}
		if (Time.time > next) {
			next = Time.time + 0.2f;
			xx += 1;
		}
		// A click opens a panel only if the unit is not mid-upgrade or asleep, the UIHelp gate is
		// 0 and no save window is open. The hit box is x within 6 units of the unit and y from 6
		// below to 3 above.
		if (Input.GetMouseButtonDown (0)) {
			if(this.state != Jiazi.State.levelup)
				if(this.state!= Jiazi.State.sleep)
				{

					if(startUI.UIHelp == 0)
					{
						if(save.windowOpen == false)
						{
							Vector3 startclick = Camera.main.ScreenToWorldPoint(Input.mousePosition);
							if(this.transform.position.x-6 < startclick.x)
							{
								if(startclick.x < this.transform.position.x+6)
								{
									if(this.transform.position.y-6 < startclick.y)
									{
										if(startclick.y < this.transform.position.y +3 )
										{
											if(this.state != Jiazi.State.broken)
											{
												if(this.level == false)
												{
													this.level = true;
													startUI.UIHelp = 1;
												}
											}
											if(this.state == Jiazi.State.broken)
											{
												if(this.repair == false)
												{
													this.repair = true;
													startUI.UIHelp = 1;
												}
											}
										}
									}
								}
							}
						}
					}
				}
		}
		// Any click more than 23 units away on either axis closes whichever panel is open; a click
		// inside the 6-unit box is also inside this one, so it cannot open and close a panel in
		// the same frame.
		if (Input.GetMouseButtonDown (0)) {
			Vector3 clickother = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			if(this.transform.position.x-23 > clickother.x || clickother.x >this.transform.position.x+23 || this.transform.position.y-23 > clickother.y || clickother.y > this.transform.position.y+23)
			{
				if(this.level == true)
				{
					this.level = false;
					startUI.UIHelp = 0;
				}
				if(this.repair == true)
				{
					this.repair = false;
					startUI.UIHelp = 0;
				}
			}
		}
	}
	void OnGUI ()
	{
		GUI.skin = customSkin;
		
		// Integer division: Screen.width 1280 gives a font size of 29.
		style0.fontSize = Screen.width/44;
		style0.normal.textColor = new Color (1, 1, 1, 1);
		style0.fontStyle = FontStyle.Bold;
		style1.fontSize = Screen.width/44;
		style1.normal.textColor = new Color (0.6f, 0, 0, 1);
		style1.fontStyle = FontStyle.Bold;
		Vector3 v1 = Camera.main.WorldToScreenPoint (this.gameObject.transform.position);
		// WorldToScreenPoint measures y from the bottom and GUI from the top, so y is flipped;
		// every rect below is an offset from this point scaled by screen width.
		Vector3 v2 =  new Vector3(v1.x,Screen.height - v1.y,0);
		if(save.goldcoin > priceUP-1)
		{
			if(this.state != Jiazi.State.levelup)
				if(this.state != Jiazi.State.broken)
					if(this.state != Jiazi.State.sleep)
						if(this.level == false)
							if(save.windowOpen == false)
				{
					
					if(xx % 2 == 0)
						GUI.DrawTexture(new Rect(v2.x-Screen.width/36f,v2.y - Screen.width/18f,Screen.width/18f,Screen.width/18f),upup01);
					if(xx % 2 >0)
						GUI.DrawTexture(new Rect(v2.x-Screen.width/36f,v2.y - Screen.width/18f,Screen.width/18f,Screen.width/18f),upup02);
				}
		}
		if(this.state == Jiazi.State.broken)
		{
			if(this.repair == false)
				if(save.windowOpen == false)
	{
				if(xx % 2 == 0)
					GUI.DrawTexture(new Rect(v2.x-Screen.width/36f,v2.y - Screen.width/18f,Screen.width/18f,Screen.width/18f),repair01);
				if(xx % 2 >0)
					GUI.DrawTexture(new Rect(v2.x-Screen.width/36f,v2.y - Screen.width/18f,Screen.width/18f,Screen.width/18f),repair02);
				GUI.Label(new Rect(v2.x-Screen.width/100f,v2.y - Screen.width/35f,Screen.width/18f,Screen.width/18f),""+brokenTime.ToString(),style1);
	}
		}
		if(this.level == true)
		{
			if(this.state != Jiazi.State.broken)
				if(save.windowOpen == false)
			{
				// Showing the upgrade panel moves guan001.help from 3 to 4, and pressing upgrade
				// moves it from 4 to 5; other values are left as they are.
				if(guan001.help == 3)
					guan001.help = 4;
				GUI.DrawTexture(new Rect(v2.x-Screen.width/8f,v2.y - Screen.width/8f,Screen.width/4f,Screen.width/4f),background);
				if(save.goldcoin > priceUP-1)
				{
					// state becomes levelup at once, which blocks clicks and the hint icon during
					// the coroutine's 0.2 s wait; the gold is deducted inside levelup, not here.
					if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y - Screen.width/7.5f,Screen.width/10f,Screen.width/10f),upOK))
					{
						Instantiate(fxzs,this.transform.position, Quaternion.identity);
						StartCoroutine(levelup());
						state = Jiazi.State.levelup;
						this.level = false;
						startUI.UIHelp = 0;
						if(guan001.help == 4)
							guan001.help = 5;
					}
				}else
					GUI.DrawTexture(new Rect(v2.x-Screen.width/24f,v2.y - Screen.width/8f,Screen.width/12f,Screen.width/12f),upNO);
				// Revoke casts 15 units along +z from the unit and moves anything it hits to this
				// unit's x and y at z 1, then destroys this unit and adds priceRevokeOK gold.
				if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y + Screen.width/25f,Screen.width/10f,Screen.width/10f),revoke))
				{
					RaycastHit hit;
					if(Physics.Raycast(this.transform.position, Vector3.forward, out hit,15))
						hit.transform.position = new Vector3(this.transform.position.x,this.transform.position.y,1);
					Destroy(this.gameObject);
					save.goldcoin += priceRevokeOK;
					startUI.UIHelp = 0;
				}
				GUI.Label(new Rect(v2.x,v2.y - Screen.width/14.5f,Screen.width/12f,Screen.width/12f),""+priceUP.ToString(),style0);
				GUI.Label(new Rect(v2.x,v2.y + Screen.width/9.48f,Screen.width/12f,Screen.width/12f),""+priceRevokeOK.ToString(),style0);
			}
		}
		if(this.repair == true)
			if(save.windowOpen == false)
		{
			// Clearing level on every repaint keeps the upgrade panel from drawing alongside the
			// repair panel.
			this.level = false;
			GUI.DrawTexture(new Rect(v2.x-Screen.width/8f,v2.y - Screen.width/8f,Screen.width/4f,Screen.width/4f),background);
			if(save.goldcoin > priceRepair-1)
			{
				if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y - Screen.width/7.5f,Screen.width/10f,Screen.width/10f),repairOK))
				{
					Instantiate(fxzs,this.transform.position, Quaternion.identity);
					this.state = Jiazi.State.open;
					this.gameObject.animation.Play("open");
					this.repair = false;
					save.goldcoin += -priceRepair;
					startUI.UIHelp = 0;
				}
			}else
				GUI.DrawTexture(new Rect(v2.x-Screen.width/24f,v2.y - Screen.width/8f,Screen.width/12f,Screen.width/12f),repairNO);
			if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y + Screen.width/25f,Screen.width/10f,Screen.width/10f),revoke))
			{
				RaycastHit hit;
				if(Physics.Raycast(this.transform.position, Vector3.forward, out hit,15))
					hit.transform.position = new Vector3(this.transform.position.x,this.transform.position.y,1);
				Destroy(this.gameObject);
				save.goldcoin += priceRevokeNO;
				startUI.UIHelp = 0;
			}
			GUI.Label(new Rect(v2.x,v2.y - Screen.width/14.5f,Screen.width/12f,Screen.width/12f),""+priceRepair.ToString(),style0);
			GUI.Label(new Rect(v2.x,v2.y + Screen.width/9.48f,Screen.width/12f,Screen.width/12f),""+priceRevokeNO.ToString(),style0);
		}
	}
	public void closeJiazi()
	{
		this.state = Jiazi.State.cooldown;
		sound.GetComponent<audio00> ().jiaziyao.Play ();
		this.gameObject.animation.Play ("cooldown");
		StartCoroutine(cooldown ());
	}
	IEnumerator cooldown()
	{
		yield return new WaitForSeconds (1.6f);
		// The check keeps a sleep or other state entered during the 1.6 s wait from being replaced
		// by open.
		if(this.state == Jiazi.State.cooldown)
		{
			this.state = Jiazi.State.open;
			this.gameObject.animation.Play("open");
		}
	}
	public void destroyJiazi()
	{
		StartCoroutine (destroy ());
	}
	/// <summary>
	/// After 0.5 s it only plays the animation and sound and spawns chentu at ct's pose; the state
	/// and this object stay as they are.
	/// </summary>
	IEnumerator destroy()
	{
		yield return new WaitForSeconds (0.5f);
		this.gameObject.animation.Play ("destory"); 
		sound.GetComponent<audio00> ().huihuai.Play ();
		Instantiate (chentu, ct.transform.position, ct.transform.rotation);
	}
	/// <summary>
	/// sleepJZ and sleepJZBS differ only in how long the sleep lasts (15.5 s against 25.5 s) and in
	/// which effect appears at ct after 0.5 s.
	/// </summary>
	public void sleepJZ()
	{
		this.state = State.sleep;
		StartCoroutine (sleep ());
		StartCoroutine(wang());
	}
	public void sleepJZBS()
	{
		this.state = State.sleep;
		StartCoroutine (sleep02 ());
		StartCoroutine(wang2());
	}
	IEnumerator sleep()
	{
		yield return new WaitForSeconds (15.5f);
		this.state = Jiazi.State.open;
		this.gameObject.animation.Play("open");
	}
	IEnumerator sleep02()
	{
		yield return new WaitForSeconds (25.5f);
		this.state = Jiazi.State.open;
		this.gameObject.animation.Play("open");
	}
	IEnumerator wang()
	{
		yield return new WaitForSeconds (0.5f);
		this.gameObject.animation.Play("close");
		Instantiate (fxwang, ct.transform.position, Quaternion.identity);
	}
	IEnumerator wang2()
	{
		yield return new WaitForSeconds (0.5f);
		this.gameObject.animation.Play("close");
		Instantiate (fxwang2, ct.transform.position, Quaternion.identity);
	}
	/// <summary>
	/// Spawns a copy of JL at this unit's position and rotation, charges priceUP, then destroys
	/// this unit.
	/// </summary>
	IEnumerator levelup()
	{
		yield return new WaitForSeconds (0.2f);
		Instantiate (upfx, this.transform.position, this.transform.rotation);
		Jiazilevel jl = Instantiate (JL) as Jiazilevel;
		jl.transform.position = this.transform.position;
		jl.transform.rotation = this.transform.rotation;
		 save.goldcoin += -priceUP;
		
		Destroy(this.gameObject);  
	}
}
