/*
 * Runs a four-row, pick-one reward game inside an IMGUI window that unfolds over the screen when
 * the player clicks this object. Update watches for a left click within 12 world units of the
 * object while startUI.UIHelp is 0 and UIdaoju.BDOpen is 1, and then sets window; from that point
 * Update grows the window each frame and OnGUI draws it through baodaiWindow. Each row has seven
 * slots whose state fields choose the texture drawn and whether the slot's button acts. A pick
 * shuffles cards, deals cards[0..6] into that row's value fields, pays the chosen slot into the
 * static JB or ZS totals, and then either opens the next row or sets over. While drawn, the window
 * holds startUI.UIHelp at 1 and Time.timeScale at 0; the end button, shown once over is set, adds
 * the totals to save, restores both values and destroys the object.
 */
using UnityEngine;

/// <summary>
/// One instance plays exactly one round: nothing in the class resets the slot states or value
/// fields after play starts, and the end button destroys the game object.
/// </summary>
public class baodai02 : MonoBehaviour {

	/// <summary>
	/// Top edge of the window, in screen pixels. Start sets it to half the screen height, and
	/// Update lowers it each frame while window is true until it is no longer above 0.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window, in pixels. It starts at 0 and Update grows it until it reaches at
	/// least Screen.height, so the window opens by growing from the middle of the screen.
	/// </summary>
	private float scaley2;
	/// <summary>
	/// Label style for the two running totals. OnGUI sets its font size and colour on every call,
	/// so its field initialiser only supplies the defaults that apply before the first of those
	/// calls.
	/// </summary>
	private GUIStyle style = new GUIStyle();
	/// <summary>
	/// Set by any pick that ends the round: a losing value in the second or third row, or any pick
	/// in the fourth row. It controls whether the end button exists. It is never cleared, because
	/// the object is destroyed when that button is used.
	/// </summary>
	private bool over;
	
	/// <summary>
	/// Backdrop drawn first inside the window at window-local (0,0) with full screen size, so every
	/// slot and icon drawn later sits on top of it.
	/// </summary>
	public Texture bao;
	/// <summary>
	/// Top-row slot textures: the hsT field is drawn for state 1 (pickable), hsO for state 2 (the
	/// picked slot) and hsF for state 3 (the other six slots after a pick).
	/// </summary>
	public Texture hsT;
	public Texture hsO;
	public Texture hsF;
	/// <summary>
	/// Second-row slot textures: the htF field is drawn for states 1 and 4, htT for state 2 (open
	/// for a pick) and htO for state 3 (the picked slot). The third and fourth rows follow the same
	/// scheme with the jd and cd fields.
	/// </summary>
	public Texture htF;
	public Texture htT;
	public Texture htO;
	public Texture jdF;
	public Texture jdT;
	public Texture jdO;
	public Texture cdF;
	public Texture cdT;
	public Texture cdO;
	/// <summary>
	/// Icons for the losing values: chong for value 1 in the second row, she for values 1–2 in the
	/// third row, gui for values 1–3 in the fourth row.
	/// </summary>
	public Texture chong;
	public Texture she;
	public Texture gui;
	/// <summary>
	/// Coin icons, chosen per row from the value dealt to each slot. The texture does not always
	/// match the amount paid for the same value: in the second row, value 5 shows jb30 and pays 30.
	/// </summary>
	public Texture jb5;
	public Texture jb10;
	public Texture jb15;
	public Texture jb20;
	public Texture jb25;
	public Texture jb30;
	public Texture jb40;
	public Texture jb50;
	public Texture jb60;
	/// <summary>
	/// Icons drawn for value 7 in the second, third and fourth rows (zs1, zs2, zs3), where the
	/// payout goes to ZS instead of JB: 2, 3 and 4 respectively.
	/// </summary>
	public Texture zs1;
	public Texture zs2;
	public Texture zs3;

	/// <summary>
	/// Assigned to GUI.skin on every OnGUI call before the window is drawn. It must contain a
	/// custom style named "over", which the end button looks up by that name.
	/// </summary>
	public GUISkin customSkin;

	/// <summary>
	/// True from the opening click until the end button. While true, Update runs the grow
	/// animation, ignores further opening clicks, and OnGUI draws the window.
	/// </summary>
	private bool window;

	/// <summary>
	/// State of each top-row slot, held as a float but only ever 1, 2 or 3. Value 1 is pickable, 2
	/// is the picked slot and 3 is unpicked after a pick. Once any top-row slot is picked, none is
	/// 1 again, so the row accepts a single pick.
	/// </summary>
	private float A1;
	private float A2;
	private float A3;
	private float A4;
	private float A5;
	private float A6;
	private float A7;
	
	/// <summary>
	/// State of each second-row slot: 1 is locked (the initial value), 2 is open for a pick (set by
	/// a top-row pick), 3 is picked, and 4 is another slot after the pick. Only 2 lets the slot's
	/// button act.
	/// </summary>
	private float B1;
	private float B2;
	private float B3;
	private float B4;
	private float B5;
	private float B6;
	private float B7;
	
	/// <summary>
	/// Third-row states, same scheme as the second row. They become 2 only when a second-row pick
	/// deals a value above 1.
	/// </summary>
	private float C1;
	private float C2;
	private float C3;
	private float C4;
	private float C5;
	private float C6;
	private float C7;
	
	/// <summary>
	/// Fourth-row states, same scheme. They become 2 only when a third-row pick deals a value above
	/// 2.
	/// </summary>
	private float D1;
	private float D2;
	private float D3;
	private float D4;
	private float D5;
	private float D6;
	private float D7;
	
	/// <summary>
	/// Loop counter shared by every shuffle loop in baodaiWindow. It is a field rather than a
	/// local, but each loop starts it at 0, so nothing carries over between loops.
	/// </summary>
	private int i;

	/// <summary>
	/// Values dealt to the seven top-row slots from cards[0]..cards[6]. They stay 0 until the first
	/// pick, and the icon draws match only 1–7, so nothing shows over the slots before then.
	/// </summary>
	private int a;
	private int b;
	private int c;
	private int d;
	private int e;
	private int f;
	private int g;

	/// <summary>
	/// Values dealt to the seven second-row slots, written only by a second-row pick. The same row
	/// pick reads them back to decide payout and progression.
	/// </summary>
	private int a2;
	private int b2;
	private int c2;
	private int d2;
	private int e2;
	private int f2;
	private int g2;
	
	/// <summary>
	/// Values dealt to the seven third-row slots, written and read only by third-row picks.
	/// </summary>
	private int a3;
	private int b3;
	private int c3;
	private int d3;
	private int e3;
	private int f3;
	private int g3;
	
	/// <summary>
	/// Values dealt to the seven fourth-row slots, written and read only by fourth-row picks.
	/// </summary>
	private int a4;
	private int b4;
	private int c4;
	private int d4;
	private int e4;
	private int f4;
	private int g4;

	/// <summary>
	/// Deck shuffled on every pick; its first seven entries are dealt to the row. It needs at least
	/// seven elements, or reading cards[6] throws. Values 1 to 7 are the only ones any row draws or
	/// pays for. The shuffle is in place, so each pick starts from the order the previous pick
	/// left.
	/// </summary>
	public int[] cards;
	
	/// <summary>
	/// Coins earned this round. Being static, it is shared by every baodai02 instance; Start and
	/// the end button both zero it, and the label in baodaiWindow shows it live.
	/// </summary>
	private static int JB = 0;
	/// <summary>
	/// Count earned this round from value-7 picks, with the same static sharing and resets as JB.
	/// </summary>
	private static int ZS = 0;
	
	/// <summary>
	/// Sound sources. Update copies audio00.yinxiao into each one's volume every frame, so all of
	/// them must be assigned or that copy throws.
	/// </summary>
	public AudioSource open;
	public AudioSource jb;
	public AudioSource zuanshi;
	public AudioSource chongzi;
	public AudioSource bird;
	public AudioSource pig;
	public AudioSource ting;
	public AudioSource gameover;

	/// <summary>
	/// Puts the instance into its opening layout: totals zeroed, every slot in state 1, and the
	/// window collapsed to a zero-height strip at mid-screen.
	/// </summary>
	void Start () 
	{
		// The totals are static and outlive any earlier instance, so they are cleared here before
		// this round can add to them.
		JB = 0;
		ZS = 0;

		// State 1 in all four rows means the top row can be picked. The three lower rows draw
		// their locked texture, and their buttons ignore clicks because those buttons act only in
		// state 2.
		A1 = 1;
		A2 = 1;
		A3 = 1;
		A4 = 1;
		A5 = 1;
		A6 = 1;
		A7 = 1;
		
		B1 = 1;
		B2 = 1;
		B3 = 1;
		B4 = 1;
		B5 = 1;
		B6 = 1;
		B7 = 1;
		
		C1 = 1;
		C2 = 1;
		C3 = 1;
		C4 = 1;
		C5 = 1;
		C6 = 1;
		C7 = 1;
		
		D1 = 1;
		D2 = 1;
		D3 = 1;
		D4 = 1;
		D5 = 1;
		D6 = 1;
		D7 = 1;

		// Float division keeps the fractional half: on a 1081-pixel-high screen the window starts
		// at y = 540.5.
		posy2 = Screen.height / 2f;
		// Zero height means GUI.Window has no visible area until Update starts growing it.
		scaley2 = 0;
	}

	/// <summary>
	/// Each frame this syncs sound volumes, advances the opening animation, and detects the click
	/// that opens the window.
	/// </summary>
	void Update () 
	{

		// Volumes are copied every frame, so a change to audio00.yinxiao takes effect at once,
		// including while the window is open.
		open.volume = audio00.yinxiao;
		jb.volume = audio00.yinxiao;
		zuanshi.volume = audio00.yinxiao;
		chongzi.volume = audio00.yinxiao;
		bird.volume = audio00.yinxiao;
		pig.volume = audio00.yinxiao;
		ting.volume = audio00.yinxiao;
		gameover.volume = audio00.yinxiao;

		// Steps are per frame and not scaled by Time.deltaTime. Update keeps being called when
		// Time.timeScale is 0, so the animation still finishes after baodaiWindow pauses time.
		// Example: at height 840, posy2 drops 20.005 per frame from 420 and scaley2 grows 40.019
		// per frame from 0, so both finish after 21 frames.
		if(window)
		{
			// The test happens before the step, so the last step can take posy2 slightly below 0.
			// In the 840-pixel example it ends at about -0.1.
			if(posy2 > 0)
			{
				posy2 -= (Screen.height / 41.99f);
			}
			// The same overshoot applies here: in the 840-pixel example scaley2 ends at about
			// 840.4, a little taller than the screen.
			if(scaley2 < Screen.height)
			{
				scaley2 += (Screen.height / 20.99f);
			}
		}

		// Opens only when the window is closed and startUI.UIHelp is 0. baodaiWindow sets UIHelp
		// to 1 every time it draws, so a second click cannot reopen or restart the window
		// mid-round. UIdaoju.BDOpen must equal 1, and it is set outside this class.
		if(Input.GetMouseButtonDown(0) && !window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1)
		{
			// Only x and y of the converted point are used below, so the depth the camera assigns
			// to the point does not affect the hit test.
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// The hit area is a square 24 world units on a side, centred on this object's
			// position. The comparisons are strict, so a click exactly on an edge misses.
			if(transform.position.x - 12 < mousePos.x && mousePos.x < transform.position.x+ 12
			   && transform.position.y - 12 < mousePos.y && mousePos.y < transform.position.y + 12)
			{
				open.Play();
				// Set once per round. Only the end button clears it, and that button also destroys
				// the object.
				window = true;
			}
		}
	}

	/// <summary>
	/// Draws the window each GUI event while it is open and sets up the label style that the
	/// window's totals use.
	/// </summary>
	void OnGUI()
	{
		// The skin is set before GUI.Window so that the window frame, the empty slot buttons and
		// the "over" style lookup all use customSkin.
		GUI.skin = customSkin;
		// While save.windowOpen is true the window is not drawn at all. baodaiWindow then does not
		// run, and its per-call setting of UIHelp and timeScale is skipped for those events.
		if(window && !save.windowOpen)
		{
			// The window spans the full width, from posy2 down for scaley2 pixels. Its contents
			// use window-local coordinates, so they sit at their final screen places only once
			// posy2 has reached about 0.
			GUI.Window (0, new Rect(0, posy2, Screen.width, scaley2), baodaiWindow, "");
		}

		// Screen.height / 36 is integer division: a 1080-pixel screen gives 30, and 1000 gives 27.
		// The colour is opaque white.
		style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color(1,1,1,1);
	}

	/// <summary>
	/// Runs on every GUI event while the window is shown. It draws the slot backgrounds row by row,
	/// then the value icons, then the invisible-text buttons that perform the picks, and finally
	/// the end button once over is set. Drawing and logic share one pass, so a pick's new states
	/// are drawn from the next event onward.
	/// </summary>
	private void baodaiWindow(int windowID)
	{
		// Both values are set again on every call, so nothing else can clear them while the window
		// stays on screen. Only the end button below restores them, to 0 and 1.
		startUI.UIHelp = 1;
		Time.timeScale = 0;

		// The backdrop uses the full screen size, not the window's current size, so the growing
		// window reveals more of a fixed picture instead of stretching it.
		GUI.DrawTexture (new Rect(0, 0, Screen.width, Screen.height), bao);

		// The labels show the round's running totals before they are added to save. They use fixed
		// 120 by 80 pixel boxes at fractions of the screen, 1/3.1 and 1/1.45 of the width.
		GUI.Label (new Rect(Screen.width / 3.1f, Screen.height * 0.44f, 120, 80), JB.ToString(), style);
		GUI.Label (new Rect(Screen.width / 1.45f, Screen.height * 0.44f, 120, 80), ZS.ToString(), style);

		// Slot layout: with u = Screen.width / 7.2, column k (0 to 6) starts at x = u*(0.45 +
		// 0.9k), and the top row sits at 0.5 of the height with size 0.85u by 0.9u. Example: width
		// 720 gives u = 100, so the columns start at 45, 135, ... 585, each 85 by 90 pixels.
		if(A1 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
		if(A2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
		if(A3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
		if(A4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
		if(A5 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
		if(A6 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
		if(A7 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT); 
		}
	
		// The picked slot is drawn as a u by u square shifted 0.05u left and 0.005 of the height
		// up, so it overlaps the normal slot area evenly. At width 720 it spans 40 to 140
		// horizontally for the first column.
		if(A1 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.495F, Screen.width / 7.2f, Screen.width / 7.2f), hsO); 
		}
		if(A2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.495F, Screen.width / 7.2f, Screen.width / 7.2f), hsO); 
		}
		if(A3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.495F, Screen.width / 7.2f, Screen.width / 7.2f), hsO); 
		}
		if(A4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.495F, Screen.width / 7.2f, Screen.width / 7.2f), hsO); 
		}
		if(A5 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4, Screen.height * 0.495F, Screen.width / 7.2f, Screen.width / 7.2f), hsO); 
		}
		if(A6 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.495F, Screen.width / 7.2f, Screen.width / 7.2f), hsO); 
		}
		if(A7 == 2)
		{
			// The seventh column's picked texture uses Screen.width / 7.3 for its width, so it is
			// slightly narrower than the other six: about 98.6 pixels instead of 100 at width 720.
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.495F, Screen.width / 7.3f, Screen.width / 7.2f), hsO); 
		}

		// State 3 reuses the exact state-1 rectangle, so unpicked slots keep their position and
		// only change texture after the pick.
		if(A1 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}
		if(A2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}
		if(A3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}
		if(A4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}
		if(A5 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}
		if(A6 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}
		if(A7 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF); 
		}

		// States 1 (row not yet opened) and 4 (row already resolved by another slot) draw the same
		// texture, so a resolved row's other slots look locked again. Second-row slots are 0.8u
		// squares at 0.598 of the height.
		if(B1 == 1 || B1 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}
		if(B2 == 1 || B2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}
		if(B3 == 1 || B3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}
		if(B4 == 1 || B4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}
		if(B5 == 1 || B5 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}
		if(B6 == 1 || B6 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}
		if(B7 == 1 || B7 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htF); 
		}

		// State 2 marks the slots that a top-row pick has opened. It is the only state in which a
		// second-row button acts.
		if(B1 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}
		if(B2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}
		if(B3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}
		if(B4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}
		if(B5 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}
		if(B6 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}
		if(B7 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.598f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), htT); 
		}

		// The picked second-row slot is a u-sized square raised to 0.589 of the height, mirroring
		// the enlarged picked slot of the top row.
		if(B1 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}
		if(B2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}
		if(B3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}
		if(B4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}
		if(B5 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}
		if(B6 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}
		if(B7 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO); 
		}

		// Third row, same four-state drawing as the second row, placed at 0.689 of the height.
		if(C1 == 1 || C1 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}
		if(C2 == 1 || C2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}
		if(C3 == 1 || C3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}
		if(C4 == 1 || C4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}
		if(C5 == 1 || C5 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}
		if(C6 == 1 || C6 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}
		if(C7 == 1 || C7 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdF); 
		}

		// Open third-row slots appear only after a second-row pick dealt a value above 1.
		if(C1 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}
		if(C2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}
		if(C3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}
		if(C4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}
		if(C5 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}
		if(C6 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}
		if(C7 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), jdT); 
		}

		// The picked third-row slot is raised to 0.679 of the height and enlarged to u by u, the
		// same adjustment used for the row above.
		if(C1 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO); 
		}
		if(C2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO); 
		}
		if(C3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO); 
		}
		if(C4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO); 
		}
		if(C5 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if(C6 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO); 
		}
		if(C7 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO); 
		}

		// Fourth row, same scheme, placed at 0.78 of the height.
		if(D1 == 1 || D1 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}
		if(D2 == 1 || D2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}
		if(D3 == 1 || D3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}
		if(D4 == 1 || D4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}
		if(D5 == 1 || D5 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}
		if(D6 == 1 || D6 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}
		if(D7 == 1 || D7 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdF); 
		}

		// Open fourth-row slots appear only after a third-row pick dealt a value above 2.
		if(D1 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}
		if(D2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}
		if(D3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}
		if(D4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}
		if(D5 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}
		if(D6 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}
		if(D7 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.78f, Screen.width / 7.2f * 0.80f, Screen.width / 7.2f * 0.8f), cdT); 
		}

		// The picked fourth-row slot is drawn at 0.778 of the height, except the seventh column,
		// which uses 0.782 and so sits a few pixels lower than the other six.
		if(D1 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO); 
		}
		if(D2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO); 
		}
		if(D3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO); 
		}
		if(D4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO); 
		}
		if(D5 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if(D6 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO); 
		}
		if(D7 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.782f, Screen.width / 7.2f, Screen.width / 7.2f), cdO); 
		}

		// Value icons come after every slot background so they draw on top. A top-row value maps
		// 1→jb5, 2→jb10, 3→jb15, 4→jb20, 5→jb25, 6→jb30, 7→jb40. The icon size Screen.width / 7 *
		// 0.70 truncates first: width 1080 gives 1080/7 = 154, then 107.8 pixels. Icons start at x
		// = u*(0.49 + 0.9k).
		if(a == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(a == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(a == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(a == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(a == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(a == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(a == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}

		// Second column of the top row, same value table as a, at x = u*1.39.
		if(b == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(b == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(b == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(b == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(b == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(b == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(b == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}

		// Third column of the top row, same table, at x = u*2.29.
		if(c == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(c == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(c == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(c == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(c == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(c == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(c == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}

		// Fourth column, same table, at x = u*3.19.
		if(d == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(d == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(d == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(d == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(d == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(d == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(d == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		
		// Fifth column, same table, at x = u*4.09.
		if(e == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(e == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(e == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(e == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(e == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(e == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(e == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}

		// Sixth column, same table, at x = u*4.99.
		if(f == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(f == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(f == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(f == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(f == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(f == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(f == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}

		// Seventh column, same table, at x = u*5.89. All seven top-row icons appear together,
		// because one pick deals all seven values.
		if(g == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb5); 
		}
		if(g == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(g == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(g == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(g == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(g == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(g == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}

		// Second-row icons: 1→chong, 2→jb10, 3→jb15, 4→jb20, 5→jb30, 6→jb40, 7→zs1. Value 1 is
		// drawn at 0.598 of the height, while 2–7 sit at 0.603. Columns start at x = u*(0.5 +
		// 0.9k).
		if(a2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(a2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(a2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(a2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(a2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(a2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(a2 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs1); 
		}

		// Second column of the second row, same table, at x = u*1.4.
		if(b2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(b2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(b2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(b2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(b2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(b2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(b2 == 7)
		{
			// Here the zs1 icon's width uses Screen.width / 7.2f * 0.7 in float, while its height
			// keeps the truncated integer form, so the icon can be a pixel or so off square.
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7.2f * 0.7f, Screen.width / 7 * 0.70f), zs1); 
		}

		// Third column of the second row, same table, at x = u*2.3.
		if(c2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(c2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(c2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(c2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(c2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(c2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(c2 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs1); 
		}

		// Fourth column, same table, at x = u*3.2.
		if(d2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(d2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(d2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(d2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(d2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(d2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(d2 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs1);
		}

		// Fifth column, same table, at x = u*4.1.
		if(e2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(e2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(e2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(e2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(e2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(e2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(e2 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs1); 
		}

		// Sixth column, same table, at x = u*5.
		if(f2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(f2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(f2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(f2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(f2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(f2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(f2 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs1); 
		}

		// Seventh column, same table, at x = u*5.9.
		if(g2 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.598f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), chong); 
		}
		if(g2 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb10); 
		}
		if(g2 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(g2 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(g2 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb30); 
		}
		if(g2 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(g2 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs1); 
		}

		// Third-row icons, all at 0.689 of the height: 1 and 2 both draw she, 3→jb15, 4→jb25,
		// 5→jb40, 6→jb50, 7→zs2.
		if(a3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she);
		}
		if(a3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(a3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(a3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(a3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(a3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(a3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2); 
		}

		// Second column of the third row, same table.
		if(b3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(b3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(b3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(b3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(b3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(b3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(b3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2);
		}

		// Third column, same table.
		if(c3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(c3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(c3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(c3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(c3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(c3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(c3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2); 
		}

		// Fourth column, same table.
		if(d3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(d3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(d3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(d3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(d3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(d3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(d3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2); 
		}

		// Fifth column, same table.
		if(e3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(e3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(e3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(e3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(e3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(e3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(e3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2); 
		}

		// Sixth column, same table.
		if(f3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(f3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(f3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(f3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(f3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(f3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(f3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2); 
		}

		// Seventh column, same table.
		if(g3 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(g3 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), she); 
		}
		if(g3 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb15); 
		}
		if(g3 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb25); 
		}
		if(g3 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(g3 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb50); 
		}
		if(g3 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs2); 
		}

		// Fourth-row icons, all at 0.782 of the height: 1, 2 and 3 all draw gui, 4→jb20, 5→jb40,
		// 6→jb60, 7→zs3.
		if(a4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(a4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(a4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(a4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(a4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(a4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(a4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// Second column of the fourth row, same table.
		if(b4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(b4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(b4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(b4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(b4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(b4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(b4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// Third column, same table.
		if(c4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(c4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(c4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(c4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(c4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(c4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(c4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// Fourth column, same table.
		if(d4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(d4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(d4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(d4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(d4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(d4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(d4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// Fifth column, same table.
		if(e4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(e4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(e4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(e4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(e4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(e4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(e4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// Sixth column, same table.
		if(f4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(f4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(f4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(f4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20); 
		}
		if(f4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(f4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(f4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// Seventh column, same table.
		if(g4 == 1)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(g4 == 2)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui); 
		}
		if(g4 == 3)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), gui);
		}
		if(g4 == 4)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb20);
		}
		if(g4 == 5)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb40); 
		}
		if(g4 == 6)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), jb60); 
		}
		if(g4 == 7)
		{
			GUI.DrawTexture (new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.70f, Screen.width / 7 * 0.70f), zs3); 
		}

		// GUI.Button is evaluated before the state test, so the button is drawn and takes clicks
		// in every state; the click only acts while A1 is 1. Its rectangle equals the state-1 slot
		// rectangle. Once any top-row slot is picked, no A value is 1 again.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A1 == 1)
		{
			// Each position swaps with a position drawn from Random.Range(0, cards.Length), whose
			// integer upper bound is exclusive. The result is a reordering of the same values, so
			// the deck's contents never change, only their order.
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			// All seven slots of the row get their value at once, which is why the icon draws
			// above reveal the whole row after a pick, not only the chosen slot.
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			// The chosen slot becomes 2 and the other six become 3. Every second-row slot becomes
			// 2, which is the only change that opens that row.
			A1 = 2;
			A2 = 3;
			A3 = 3;
			A4 = 3;
			A5 = 3;
			A6 = 3;
			A7 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;

			// Top-row payout for value v: 1→5, 2→10, 3→15, 4→20, 5→25, 6→30, 7→40 coins. Example:
			// if cards[0] is 6 after the shuffle, JB grows by 30. There is no losing value in this
			// row, and it never sets over, so a second-row pick always follows.
			if(a == 1)
			{
				JB += 5;
			}
			if(a == 2)
			{
				JB += 10;
			}
			if(a == 3)
			{
				JB += 15;
			}
			if(a == 4)
			{
				JB += 20;
			}
			if(a == 5)
			{
				JB += 25;
			}
			if(a == 6)
			{
				JB += 30;
			}
			if(a == 7)
			{
				JB += 40;
			}
			// The coin sound plays after every top-row pick, even for a value outside 1–7 that
			// added nothing.
			jb.Play();
		}
		// Same sequence for the second column: the new deal is read through b, and A2 becomes the
		// picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A2 == 1)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			A2 = 2;
			A1 = 3;
			A3 = 3;
			A4 = 3;
			A5 = 3;
			A6 = 3;
			A7 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			if(b == 1)
			{
				JB += 5;
			}
			if(b == 2)
			{
				JB += 10;
			}
			if(b == 3)
			{
				JB += 15;
			}
			if(b == 4)
			{
				JB += 20;
			}
			if(b == 5)
			{
				JB += 25;
			}
			if(b == 6)
			{
				JB += 30;
			}
			if(b == 7)
			{
				JB += 40;
			}
			jb.Play();
		}
		// Third column: pays from c, and A3 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A3 == 1)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			A3 = 2;
			A1 = 3;
			A2 = 3;
			A4 = 3;
			A5 = 3;
			A6 = 3;
			A7 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			if(c == 1)
			{
				JB += 5;
			}
			if(c == 2)
			{
				JB += 10;
			}
			if(c == 3)
			{
				JB += 15;
			}
			if(c == 4)
			{
				JB += 20;
			}
			if(c == 5)
			{
				JB += 25;
			}
			if(c == 6)
			{
				JB += 30;
			}
			if(c == 7)
			{
				JB += 40;
			}
			jb.Play();
		}
		// Fourth column: pays from d, and A4 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A4 == 1)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			A4 = 2;
			A1 = 3;
			A2 = 3;
			A3 = 3;
			A5 = 3;
			A6 = 3;
			A7 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			if(d == 1)
			{
				JB += 5;
			}
			if(d == 2)
			{
				JB += 10;
			}
			if(d == 3)
			{
				JB += 15;
			}
			if(d == 4)
			{
				JB += 20;
			}
			if(d == 5)
			{
				JB += 25;
			}
			if(d == 6)
			{
				JB += 30;
			}
			if(d == 7)
			{
				JB += 40;
			}
			jb.Play();
		}
		// Fifth column: pays from e, and A5 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A5 == 1)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			A5 = 2;
			A1 = 3;
			A2 = 3;
			A3 = 3;
			A4 = 3;
			A6 = 3;
			A7 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			if(e == 1)
			{
				JB += 5;
			}
			if(e == 2)
			{
				JB += 10;
			}
			if(e == 3)
			{
				JB += 15;
			}
			if(e == 4)
			{
				JB += 20;
			}
			if(e == 5)
			{
				JB += 25;
			}
			if(e == 6)
			{
				JB += 30;
			}
			if(e == 7)
			{
				JB += 40;
			}
			jb.Play();
		}
		// Sixth column: pays from f, and A6 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A6 == 1)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			A6 = 2;
			A1 = 3;
			A2 = 3;
			A3 = 3;
			A4 = 3;
			A5 = 3;
			A7 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			if(f == 1)
			{
				JB += 5;
			}
			if(f == 2)
			{
				JB += 10;
			}
			if(f == 3)
			{
				JB += 15;
			}
			if(f == 4)
			{
				JB += 20;
			}
			if(f == 5)
			{
				JB += 25;
			}
			if(f == 6)
			{
				JB += 30;
			}
			if(f == 7)
			{
				JB += 40;
			}
			jb.Play();
		}
		// Seventh column: pays from g, and A7 becomes the picked slot. All seven top-row handlers
		// open the whole second row the same way.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), "") && A7 == 1)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			A7 = 2;
			A1 = 3;
			A2 = 3;
			A3 = 3;
			A4 = 3;
			A5 = 3;
			A6 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			if(g == 1)
			{
				JB += 5;
			}
			if(g == 2)
			{
				JB += 10;
			}
			if(g == 3)
			{
				JB += 15;
			}
			if(g == 4)
			{
				JB += 20;
			}
			if(g == 5)
			{
				JB += 25;
			}
			if(g == 6)
			{
				JB += 30;
			}
			if(g == 7)
			{
				JB += 40;
			}
			jb.Play();
		}

		// The second-row button is Screen.width / 7 * 0.95 wide and * 0.8 tall, with the integer
		// division done first, at 0.603 of the height. It is wider than the drawn slot, so
		// neighbouring columns' buttons overlap slightly. It acts only in state 2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B1 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			// The new deal overwrites only the second row's values. Top-row values keep their
			// earlier contents, so that row's icons do not change.
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			// The picked slot becomes 3 and the rest become 4. Neither is 2, so the row cannot be
			// picked twice, and the other slots draw their locked texture again.
			B1 = 3;
			B2 = 4;
			B3 = 4;
			B4 = 4;
			B5 = 4;
			B6 = 4;
			B7 = 4;

			// Any value above 1 opens the whole third row. Value 1 leaves the third row at state
			// 1, so it stays locked and the round can only end.
			if(a2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			// Value 1 ends the round with no payout and plays two sounds. Example: if cards held 1
			// to 7 once each, one pick in seven ends here.
			if(a2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			// Second-row payout: 2→10, 3→15, 4→20, 5→30, 6→40 coins, with the coin sound. Value 7
			// instead adds 2 to ZS and plays the zuanshi sound.
			if(a2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(a2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(a2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(a2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(a2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(a2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}
		// Same handler for the second column: progression and payout read b2, and B2 becomes the
		// picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B2 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			B2 = 3;
			B1 = 4;
			B3 = 4;
			B4 = 4;
			B5 = 4;
			B6 = 4;
			B7 = 4;

			if(b2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			if(b2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			if(b2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(b2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(b2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(b2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(b2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(b2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}
		// Third column: reads c2, and B3 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B3 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			B3 = 3;
			B1 = 4;
			B2 = 4;
			B4 = 4;
			B5 = 4;
			B6 = 4;
			B7 = 4;

			if(c2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			if(c2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			if(c2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(c2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(c2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(c2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(c2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(c2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}
		// Fourth column: reads d2, and B4 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B4 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			B4 = 3;
			B1 = 4;
			B2 = 4;
			B3 = 4;
			B5 = 4;
			B6 = 4;
			B7 = 4;

			if(d2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			if(d2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			if(d2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(d2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(d2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(d2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(d2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(d2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}
		// Fifth column: reads e2, and B5 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B5 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			B5 = 3;
			B1 = 4;
			B2 = 4;
			B3 = 4;
			B4 = 4;
			B6 = 4;
			B7 = 4;

			if(e2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			if(e2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			if(e2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(e2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(e2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(e2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(e2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(e2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}
		// Sixth column: reads f2, and B6 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B6 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			B6 = 3;
			B1 = 4;
			B2 = 4;
			B3 = 4;
			B4 = 4;
			B5 = 4;
			B7 = 4;

			if(f2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			if(f2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			if(f2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(f2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(f2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(f2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(f2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(f2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}
		// Seventh column: reads g2, and B7 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.603F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && B7 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			B7 = 3;
			B1 = 4;
			B2 = 4;
			B3 = 4;
			B4 = 4;
			B5 = 4;
			B6 = 4;

			if(g2 > 1)
			{
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
			}
			if(g2 == 1)
			{
				over = true;
				chongzi.Play();
				ting.Play();
			}
			if(g2 == 2)
			{
				JB += 10;
				jb.Play();
			}
			if(g2 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(g2 == 4)
			{
				JB += 20;
				jb.Play();
			}
			if(g2 == 5)
			{
				JB += 30;
				jb.Play();
			}
			if(g2 == 6)
			{
				JB += 40;
				jb.Play();
			}
			if(g2 == 7)
			{
				ZS += 2;
				zuanshi.Play();
			}
		}

		// Third-row button, with the same sizing as the second row's, at 0.689 of the height. It
		// acts only after a second-row value above 1 set the C states to 2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C1 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			// As in the row above, the picked slot is 3 and the others 4, so the third row takes
			// one pick.
			C1 = 3;
			C2 = 4;
			C3 = 4;
			C4 = 4;
			C5 = 4;
			C6 = 4;
			C7 = 4;

			// The threshold here is 2, not 1, so both 1 and 2 end the round. With cards holding 1
			// to 7 once each, that is two chances in seven, against one in seven in the second
			// row.
			if(a3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			// Values below 3 end the round without payout and play the bird and ting sounds. The
			// fourth row stays at state 1.
			if(a3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			// Third-row payout: 3→15, 4→25, 5→40, 6→50 coins. Value 7 adds 3 to ZS.
			if(a3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(a3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(a3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(a3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(a3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}
		// Second column of the third row: reads b3, and C2 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C2 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			C2 = 3;
			C1 = 4;
			C3 = 4;
			C4 = 4;
			C5 = 4;
			C6 = 4;
			C7 = 4;

			if(b3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			if(b3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			if(b3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(b3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(b3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(b3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(b3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}
		// Third column: reads c3, and C3 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C3 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			C3 = 3;
			C1 = 4;
			C2 = 4;
			C4 = 4;
			C5 = 4;
			C6 = 4;
			C7 = 4;

			if(c3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			if(c3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			if(c3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(c3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(c3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(c3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(c3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}
		// Fourth column: reads d3, and C4 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C4 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			C4 = 3;
			C1 = 4;
			C2 = 4;
			C3 = 4;
			C5 = 4;
			C6 = 4;
			C7 = 4;

			if(d3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			if(d3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			if(d3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(d3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(d3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(d3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(d3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}
		// Fifth column: reads e3, and C5 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C5 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			C5 = 3;
			C1 = 4;
			C2 = 4;
			C3 = 4;
			C4 = 4;
			C6 = 4;
			C7 = 4;

			if(e3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			if(e3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			if(e3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(e3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(e3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(e3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(e3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}
		// Sixth column: reads f3, and C6 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C6 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			C6 = 3;
			C1 = 4;
			C2 = 4;
			C3 = 4;
			C4 = 4;
			C5 = 4;
			C7 = 4;

			if(f3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			if(f3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			if(f3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(f3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(f3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(f3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(f3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}
		// Seventh column: reads g3, and C7 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.689F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && C7 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			e3 = cards[4];
			f3 = cards[5];
			g3 = cards[6];
			
			C7 = 3;
			C1 = 4;
			C2 = 4;
			C3 = 4;
			C4 = 4;
			C5 = 4;
			C6 = 4;

			if(g3 > 2)
			{
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
			}
			if(g3 < 3)
			{
				over = true;
				bird.Play();
				ting.Play();
			}
			if(g3 == 3)
			{
				JB += 15;
				jb.Play();
			}
			if(g3 == 4)
			{
				JB += 25;
				jb.Play();
			}
			if(g3 == 5)
			{
				JB += 40;
				jb.Play();
			}
			if(g3 == 6)
			{
				JB += 50;
				jb.Play();
			}
			if(g3 == 7)
			{
				ZS += 3;
				zuanshi.Play();
			}
		}

		// Fourth-row button at 0.782 of the height. It acts only after a third-row value above 2
		// set the D states to 2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D1 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			// The picked slot becomes 3 and the others 4, so the last row also takes exactly one
			// pick.
			D1 = 3;
			D2 = 4;
			D3 = 4;
			D4 = 4;
			D5 = 4;
			D6 = 4;
			D7 = 4;

			// The fourth row is the last, so the round ends whatever value is dealt. Only the
			// payout and sounds depend on it.
			over = true;

			// Fourth-row payout: 4→20, 5→40, 6→60 coins, each with the coin sound and the gameover
			// sound. Example: a dealt 6 adds 60 to JB.
			if(a4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(a4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(a4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			// Value 7 adds 4 to ZS and pairs the zuanshi sound with the gameover sound.
			if(a4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			// Values 1 to 3 pay nothing and play pig and ting instead of the gameover sound.
			if(a4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		// Second column of the fourth row: reads b4, and D2 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D2 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			D2 = 3;
			D1 = 4;
			D3 = 4;
			D4 = 4;
			D5 = 4;
			D6 = 4;
			D7 = 4;

			over = true;

			if(b4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(b4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(b4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			if(b4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			if(b4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		// Third column: reads c4, and D3 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D3 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			D3 = 3;
			D1 = 4;
			D2 = 4;
			D4 = 4;
			D5 = 4;
			D6 = 4;
			D7 = 4;

			over = true;

			if(c4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(c4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(c4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			if(c4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			if(c4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		// Fourth column: reads d4, and D4 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D4 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			D4 = 3;
			D1 = 4;
			D2 = 4;
			D3 = 4;
			D5 = 4;
			D6 = 4;
			D7 = 4;

			over = true;

			if(d4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(d4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(d4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			if(d4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			if(d4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		// Fifth column: reads e4, and D5 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D5 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			D5 = 3;
			D1 = 4;
			D2 = 4;
			D3 = 4;
			D4 = 4;
			D6 = 4;
			D7 = 4;

			over = true;

			if(e4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(e4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(e4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			if(e4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			if(e4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		// Sixth column: reads f4, and D6 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D6 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			D6 = 3;
			D1 = 4;
			D2 = 4;
			D3 = 4;
			D4 = 4;
			D5 = 4;
			D7 = 4;

			over = true;

			if(f4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(f4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(f4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			if(f4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			if(f4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		// Seventh column: reads g4, and D7 becomes the picked slot.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.782F, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), "") && D7 == 2)
		{
			for (i = 0; i < cards.Length; i++) 
			{
				int temp = cards[i];
				int randomIndex = Random.Range(0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			e4 = cards[4];
			f4 = cards[5];
			g4 = cards[6];
			
			D7 = 3;
			D1 = 4;
			D2 = 4;
			D3 = 4;
			D4 = 4;
			D5 = 4;
			D6 = 4;

			over = true;

			if(g4 == 4)
			{
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			if(g4 == 5)
			{
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			if(g4 == 6)
			{
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
			if(g4 == 7)
			{
				ZS += 4;
				zuanshi.Play();
				gameover.Play ();
			}
			if(g4 < 4)
			{
				pig.Play();
				ting.Play();
			}
		}
		
		// The end button exists only after a round-ending pick, so the window cannot be closed
		// before the round ends.
		if(over)
		{
			// Placed at 1/3.3 of the width and 1/1.11 of the height, 1/2.5 of the width wide.
			// Example: at 1080 by 1920 it starts near x 327, y 1730, and is 432 wide. Its look
			// comes from the skin's "over" style.
			if(GUI.Button(new Rect(Screen.width / 3.3f, Screen.height / 1.11f, Screen.width / 2.5f, Screen.width / 6.9f), "", GUI.skin.GetStyle("over")))
			{
				// Restores game time paused by baodaiWindow. This must happen here because nothing
				// else in the class undoes the pause.
				Time.timeScale = 1;
				// The window geometry is reset to a collapsed strip, although the object is
				// destroyed a few lines later.
				posy2 = Screen.height / 1.8f;
				scaley2 = 0;
				// Stops the window from being drawn. The next OnGUI pass no longer calls
				// baodaiWindow, so UIHelp and timeScale stay restored.
				window = false;
				// The round totals are added to the shared save values. Only the zs total is
				// written to PlayerPrefs by this code, under the key "zs".
				save.goldcoin += JB;
				save.zs += ZS;
				PlayerPrefs.SetInt("zs",save.zs);
				// Reopens the UIHelp == 0 gate that the opening click in Update also requires.
				startUI.UIHelp = 0;
				// The statics are cleared so a later instance does not inherit this round's totals
				// before its own Start runs.
				JB = 0;
				ZS = 0;
				// Destroying the object ends this one-round instance. Playing again needs a new
				// instance, whose Start rebuilds the opening state.
				Destroy(gameObject);
			}
		}
		
	}
}
