/*
 * Drives the unit that Jiazi's upgrade spawns, with the same click panels, broken countdown and
 * timed coroutines as Jiazi. The prices are higher (upgrade 6, repair 3, refunds 5 and 3), the
 * cooldown lasts 1.2 s and upgrading replaces it with a JL instance of type Jiazilevel3. Update
 * runs the countdown, the blink counter and panel toggling, OnGUI draws the hints and the panels
 * that change save.goldcoin, and startUI.UIHelp keeps a second panel from opening while one is up.
 */
using UnityEngine;
using System.Collections;

public class Jiazilevel : MonoBehaviour
{
	public enum State{
		open,
		close, 
		cooldown,
		levelup,
		broken,
		sleep,
		/// <summary>
		/// Because normal aliases open, both names denote the same state value.
		/// </summary>
		normal = open,
	}
	public Texture background;
	public Texture revoke;
	
	/// <summary>
	/// Panel flags, level for upgrade and repair for a broken unit; Update raises them only while
	/// startUI.UIHelp is 0, and a panel button or an outside click lowers them.
	/// </summary>
	public bool level;
	public bool repair;
	public Jiazilevel3 JL;
	
	/// <summary>
	/// Counts 0.2 s steps; its parity selects the hint frame.
	/// </summary>
	private float xx;
	private float next;
	public Jiazilevel.State state;
	public GameObject chentu;
	public Transform ct;
	public GameObject fxwang;
	public GameObject fxwang2;
	GameObject sound;
	
	public Texture repair01;
	public Texture repair02;
	public Texture repairOK;
	public Texture repairNO;
	public Texture upOK;
	public Texture upNO;
	public Texture upup01;
	public Texture upup02;
	
	public GameObject destoryfx;
	public GameObject upfx;
	public GameObject fxzs;
	GUIStyle style0 = new GUIStyle ();
	GUIStyle style1 = new GUIStyle ();
	public GUISkin customSkin;
	public float brokenTime;
	private float nextBT;
	/// <summary>
	/// Affordability reads goldcoin &gt; price-1: a balance of 6 allows the upgrade, 5 does not.
	/// </summary>
	private int priceUP = 6;
	private int priceRepair = 3;
	private int priceRevokeOK = 5;
	private int priceRevokeNO = 3;
	void Start () {
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00> ().shengji.Play ();
		sound.GetComponent<audio00> ().jinbi.Play ();
		// Start forces the open state whatever value the inspector held.
		this.state = Jiazilevel.State.open;
		this.gameObject.animation.Play ("open");
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (state == Jiazilevel.State.broken) {
			// This check precedes the decrement, so brokenTime 2 steps to 1, then 0, and the unit
			// reopens the frame after; a pending repair panel is closed too.
			if (brokenTime < 1) {
				state = Jiazilevel.State.open;
				if (this.repair == true) {
					this.repair = false;
					startUI.UIHelp = 0;
				}
				Instantiate (upfx, this.transform.position, Quaternion.identity);
				this.gameObject.animation.Play ("open");
			}
		}
		if (state == Jiazilevel.State.broken) {
			// One decrement per elapsed second of game time; if nextBT is left over from an
			// earlier break, the first decrement happens on the first broken frame.
			if (Time.time > nextBT) {
				nextBT = Time.time + 1;
				brokenTime += -1;
			}
		}
		if (Time.time > next) {
			next = Time.time + 0.2f;
			xx += 1;
		}

		// Open test in world coordinates from the main camera: x strictly within 6 units, y
		// between 6 below and 3 above the unit.
		if (Input.GetMouseButtonDown (0)) {
			if(this.state != Jiazilevel.State.levelup)
				if(this.state!= Jiazilevel.State.sleep)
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
											// The two branches test opposite states, so one click
											// opens at most one panel.
											if(this.state != Jiazilevel.State.broken)
												if(this.level == false)
												{
													this.level = true;
													startUI.UIHelp = 1;
												}
											if(this.state == Jiazilevel.State.broken)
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
		// Dismissal uses a wider 23-unit square on each axis, so a click just beyond the open box
		// leaves the panel up.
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
		// Text size scales by integer division, so 800 px wide gives 18.
		style0.fontSize = Screen.width/44;
		style0.normal.textColor = new Color (1, 1, 1, 1);
		style0.fontStyle = FontStyle.Bold;
		style1.fontSize = Screen.width/44;
		style1.normal.textColor = new Color (0.6f, 0, 0, 1);
		style1.fontStyle = FontStyle.Bold;
		Vector3 v1 = Camera.main.WorldToScreenPoint (this.gameObject.transform.position);
		// Flip y from screen space, origin at the bottom, to GUI space, origin at the top.
		Vector3 v2 =  new Vector3(v1.x,Screen.height - v1.y,0);
		// Hint icon: a Screen.width/18 square centred above the unit, switching frames each 0.2 s.
		if(save.goldcoin > priceUP-1)
		{
			if(this.state != Jiazilevel.State.levelup)
				if(this.state != Jiazilevel.State.broken)
					if(this.state != Jiazilevel.State.sleep)
						if(this.level == false)
							if(save.windowOpen == false)
			{
				if(xx % 2 == 0)
					GUI.DrawTexture(new Rect(v2.x-Screen.width/36f,v2.y - Screen.width/18f,Screen.width/18f,Screen.width/18f),upup01);
				if(xx % 2 >0)
					GUI.DrawTexture(new Rect(v2.x-Screen.width/36f,v2.y - Screen.width/18f,Screen.width/18f,Screen.width/18f),upup02);
			}
		}
		if(this.state == Jiazilevel.State.broken)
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
			if(this.state != Jiazilevel.State.broken)
				if(save.windowOpen == false)
			{
				GUI.DrawTexture(new Rect(v2.x-Screen.width/8f,v2.y - Screen.width/8f,Screen.width/4f,Screen.width/4f),background);
				if(save.goldcoin > priceUP-1)
				{
					// Setting levelup now keeps clicks and the hint icon from being handled during
					// the 0.2 s wait; the gold is taken later, in levelup.
					if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y - Screen.width/7.5f,Screen.width/10f,Screen.width/10f),upOK))
					{
						Instantiate(fxzs,this.transform.position, Quaternion.identity);
						StartCoroutine(levelup());
						state = Jiazilevel.State.levelup;
						this.level = false;
						startUI.UIHelp = 0;
					}
				}else
					GUI.DrawTexture(new Rect(v2.x-Screen.width/24f,v2.y - Screen.width/8f,Screen.width/12f,Screen.width/12f),upNO);
				if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y + Screen.width/25f,Screen.width/10f,Screen.width/10f),revoke))
				{
					RaycastHit hit;
					// The ray looks 15 units along +z; whatever it hits moves to this unit's x and
					// y at z 1 before this unit is destroyed and refunded.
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
			// Clears level so only the repair panel draws.
			this.level = false;
			GUI.DrawTexture(new Rect(v2.x-Screen.width/8f,v2.y - Screen.width/8f,Screen.width/4f,Screen.width/4f),background);
			if(save.goldcoin > priceRepair-1)
			{
				if(GUI.Button(new Rect(v2.x-Screen.width/20f,v2.y - Screen.width/7.5f,Screen.width/10f,Screen.width/10f),repairOK))
				{
					Instantiate(fxzs,this.transform.position, Quaternion.identity);
					this.state = Jiazilevel.State.open;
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
	
	/// <summary>
	/// The cooldown animation starts before the sound here, and the return to open follows after
	/// 1.2 s.
	/// </summary>
	public void closeJiazi()
	{
		this.state = Jiazilevel.State.cooldown;
		this.gameObject.animation.Play ("cooldown");
		sound.GetComponent<audio00> ().jiaziyao.Play ();
		StartCoroutine(cooldown ());
	}
	public void destroyJiazi()
	{
		StartCoroutine (destroy ());
	}
	
	/// <summary>
	/// Each sleep variant sets sleep now, plays close with an effect at ct after 0.5 s and reopens
	/// after 15.5 s or 25.5 s.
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
		this.state = Jiazilevel.State.open;
		this.gameObject.animation.Play("open");
	}
	IEnumerator sleep02()
	{
		yield return new WaitForSeconds (25.5f);
		this.state = Jiazilevel.State.open;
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
	/// Plays effects only; the state stays and this object is not destroyed here.
	/// </summary>
	IEnumerator destroy()
	{
		yield return new WaitForSeconds (0.5f);
		this.gameObject.animation.Play ("destory"); 
		sound.GetComponent<audio00> ().huihuai.Play ();
		Instantiate (chentu, ct.transform.position, ct.transform.rotation);
	}
	
	IEnumerator cooldown()
	{
		yield return new WaitForSeconds (1.2f);
		// Reopens only if still in cooldown, so a sleep begun meanwhile is kept.
		if(this.state == Jiazilevel.State.cooldown)
		{
			this.state = Jiazilevel.State.open;
			this.gameObject.animation.Play("open");
		}
	}
	/// <summary>
	/// Replaces this unit with a JL instance at the same pose, charges priceUP, then destroys
	/// itself.
	/// </summary>
	IEnumerator levelup()
	{
		yield return new WaitForSeconds (0.2f);
		Instantiate (upfx, this.transform.position, this.transform.rotation);
		Jiazilevel3 jl = Instantiate (JL) as Jiazilevel3;
		jl.transform.position = this.transform.position;
		jl.transform.rotation = this.transform.rotation;
		save.goldcoin += -priceUP;
		Destroy(this.gameObject);  
		
	}
}
