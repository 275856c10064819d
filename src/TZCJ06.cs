/*
 * Runs a four-row pick-a-card reward screen. A click within 12 world units of this object opens a
 * full-width IMGUI window that slides in and pauses game time, and the player then picks one card
 * per row from top to bottom. Each pick reshuffles the inspector-set cards array and reads its
 * first four entries as the contents of that row's four slots. It adds the picked slot's prize to
 * static running totals (coins, diamonds and three tiers of TiLi packs) and unlocks the next row
 * by changing the per-slot state floats. Update drives the open click and the slide animation,
 * OnGUI hosts the window, and baodaiWindow draws every slot from those states and handles all
 * clicks. After a row-four pick an "over" button appears; pressing it restores time, adds the
 * totals to the save fields, writes diamonds and pack counts to PlayerPrefs, clears the statics
 * and destroys the object.
 */
using UnityEngine;

public class TZCJ06 : MonoBehaviour {

	
	
	/// <summary>
	/// Top edge of the window rect passed to GUI.Window; Start sets it to half the screen height,
	/// and Update moves it up toward 0 while the window is open.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window rect; it starts at 0 and Update grows it toward the full screen height,
	/// so the window appears to unfold.
	/// </summary>
	private float scaley2;
	
	/// <summary>
	/// Set to true by any row-four pick; until then the finish button at the end of baodaiWindow is
	/// not drawn or clickable.
	/// </summary>
	private bool over;
	
	/// <summary>
	/// Public flag that is 1 from the opening click until the finish button is pressed and 0
	/// otherwise; Start and the finish handler both reset it.
	/// </summary>
	public static int wind;
	/// <summary>
	/// Coins won in the current draw. It is static, so every instance of this class shares it,
	/// which is why Start and the finish handler both zero it.
	/// </summary>
	private static int JB;
	/// <summary>
	/// Diamonds won in the current draw; added to save.zs and written to PlayerPrefs on finish.
	/// </summary>
	private static int ZS;
	/// <summary>
	/// Count of TiLi packs won from row two; the header label weights this tier by 1.
	/// </summary>
	private static int TLB1;
	/// <summary>
	/// Count of TiLi packs won from row three; the header label weights this tier by 2.
	/// </summary>
	private static int TLB2;
	/// <summary>
	/// Count of TiLi packs won from row four; the header label weights this tier by 5.
	/// </summary>
	private static int TLB5;

	
	/// <summary>
	/// Background drawn over the whole window area before anything else, so every card and label
	/// sits on top of it.
	/// </summary>
	public Texture bao;
	/// <summary>
	/// Face-down card that can be clicked: row one in state 1, rows two to four in state 2.
	/// </summary>
	public Texture cardT;
	/// <summary>
	/// Face of the card the player picked; it is drawn in a rect slightly larger than the other
	/// cards' and shifted up and left.
	/// </summary>
	public Texture cardOpen;
	/// <summary>
	/// Card shown for slots that cannot be clicked, both rows still waiting their turn and the
	/// slots left unchosen in a finished row.
	/// </summary>
	public Texture cardF;
	
	/// <summary>
	/// Icon drawn on a slot whose content is coins, in any row.
	/// </summary>
	public Texture JBText;
	/// <summary>
	/// Icon drawn on a slot whose content is diamonds (content 4 in rows two to four).
	/// </summary>
	public Texture ZSText;
	/// <summary>
	/// Icon for content 1 in rows two, three and four respectively (this field and the next two).
	/// </summary>
	public Texture TiLi1Texture;
	public Texture TiLi2Texture;
	public Texture TiLi5Texture;
	
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI pass; it must contain a style named "over",
	/// which the finish button looks up by name.
	/// </summary>
	public GUISkin customSkin;
	/// <summary>
	/// True while the reward window is shown; it blocks a new opening click and enables the slide
	/// animation in Update.
	/// </summary>
	private bool window;
	
	/// <summary>
	/// Style for the three total labels at the top of the window; OnGUI resets its font size and
	/// colour on every pass.
	/// </summary>
	private GUIStyle style = new GUIStyle();
	/// <summary>
	/// Style for the value label under each slot's icon; slightly smaller and slightly transparent
	/// compared with style.
	/// </summary>
	private GUIStyle style2 = new GUIStyle();

	/// <summary>
	/// States of row one's four slots: 1 face-down and clickable, 2 picked, 3 not picked. They are
	/// floats but only ever hold whole numbers, so the == tests are exact.
	/// </summary>
	private float A1;
	private float A2;
	private float A3;
	private float A4;
	
	/// <summary>
	/// States of row two's slots: 1 waiting for row one, 2 clickable, 3 picked, 4 not picked. Rows
	/// C and D below use the same scheme.
	/// </summary>
	private float B1;
	private float B2;
	private float B3;
	private float B4;
	
	/// <summary>
	/// Row three slot states, following the same 1 to 4 scheme as row two; a row-two pick moves all
	/// of them from 1 to 2.
	/// </summary>
	private float C1;
	private float C2;
	private float C3;
	private float C4;
	
	/// <summary>
	/// Row four slot states, same scheme; a row-three pick moves them to 2, and a row-four pick
	/// ends the draw.
	/// </summary>
	private float D1;
	private float D2;
	private float D3;
	private float D4;

	/// <summary>
	/// Coin prizes for row one, indexed by content value: content 1 gives JBa1 (20) through content
	/// 4 giving JBa4 (35). For example, a picked slot holding 3 adds 30 to JB.
	/// </summary>
	private static int JBa1 = 20;
	private static int JBa2 = 25;
	private static int JBa3 = 30;
	private static int JBa4 = 35;

	/// <summary>
	/// Coin prizes for contents 2 and 3 in row two (25 and 30).
	/// </summary>
	private static int JBb1 = 25;
	private static int JBb2 = 30;
	
	/// <summary>
	/// Coin prizes for contents 2 and 3 in row three (30 and 35).
	/// </summary>
	private static int JBc1 = 30;
	private static int JBc2 = 35;
	
	/// <summary>
	/// Coin prizes for contents 2 and 3 in row four (35 and 40).
	/// </summary>
	private static int JBd1 = 35;
	private static int JBd2 = 40;

	//钻石
	private static int ZS1 = 30;
	/// <summary>
	/// Along with the declarations beside it, these are the diamond prizes for content 4 in rows
	/// two, three and four: 30, 45 and 60.
	/// </summary>
	private static int ZS2 = 45;
	private static int ZS3 = 60;

	/// <summary>
	/// Pack counts for content 1 in rows two, three and four. They are added to TLB1, TLB2 and TLB5
	/// respectively, so a row-four hit adds 3 to TLB5 and counts as 15 in the header total.
	/// </summary>
	private static int TL1 = 5;
	private static int TL2 = 6;
	private static int TL3 = 3;

	
	/// <summary>
	/// Shuffle loop index, kept as a field and reused by every one of the sixteen shuffle loops.
	/// </summary>
	private int i;
	
	/// <summary>
	/// Contents of row one's slots, copied from cards[0..3] by a row-one pick. Before that they are
	/// 0, so no icon or label is drawn for row one.
	/// </summary>
	private int a;
	private int b;
	private int c;
	private int d;
	
	/// <summary>
	/// Contents of row two's slots, filled by a row-two pick from the reshuffled cards array.
	/// </summary>
	private int a2;
	private int b2;
	private int c2;
	private int d2;
	
	/// <summary>
	/// Contents of row three's slots, filled by a row-three pick.
	/// </summary>
	private int a3;
	private int b3;
	private int c3;
	private int d3;
	
	/// <summary>
	/// Contents of row four's slots, filled by a row-four pick.
	/// </summary>
	private int a4;
	private int b4;
	private int c4;
	private int d4;
	
	/// <summary>
	/// Set in the inspector and shuffled in place on every pick. It needs at least four entries
	/// because indices 0 to 3 are read. Only the values 1 to 4 map to a prize; any other value
	/// draws no icon and awards nothing for that slot.
	/// </summary>
	public int[] cards;
	
	/// <summary>
	/// Sound sources for this screen; Update copies the shared effects volume into most of them
	/// each frame.
	/// </summary>
	public AudioSource open;
	public AudioSource jb;
	public AudioSource zuanshi;
	public AudioSource TiLi;
	public AudioSource bird;
	public AudioSource pig;
	public AudioSource ting;
	public AudioSource gameover;
	
	/// <summary>
	/// Resets the shared static totals and the flag, because static fields keep their values across
	/// instances, and puts every slot in state 1. With every slot at 1, row one is clickable and
	/// rows two to four show cardF while they wait.
	/// </summary>
	void Start()
	{
		JB = 0;
		ZS = 0;
		TLB1 = 0;
		TLB2 = 0;
		TLB5 = 0;
		wind = 0;
		
		A1 = 1;
		A2 = 1;
		A3 = 1;
		A4 = 1;
		
		B1 = 1;
		B2 = 1;
		B3 = 1;
		B4 = 1;
		
		C1 = 1;
		C2 = 1;
		C3 = 1;
		C4 = 1;
		
		D1 = 1;
		D2 = 1;
		D3 = 1;
		D4 = 1;
		
		// The window starts as a zero-height strip at mid-screen; Update then moves its top up and
		// grows its height.
		posy2 = Screen.height / 2f;
		scaley2 = 0;
	}
	
	/// <summary>
	/// Mirrors the effects volume onto the sound sources, animates the open window, and detects the
	/// opening click on this object.
	/// </summary>
	void Update ()
	{	
		
		// Copied every frame rather than once, so a volume change made elsewhere while this object
		// exists takes effect right away.
		open.volume = audio00.yinxiao;
		jb.volume = audio00.yinxiao;
		zuanshi.volume = audio00.yinxiao;
		bird.volume = audio00.yinxiao;
		pig.volume = audio00.yinxiao;
		ting.volume = audio00.yinxiao;
		gameover.volume = audio00.yinxiao;
		
		// The steps are fixed fractions of the screen height per frame and do not use deltaTime.
		// baodaiWindow sets timeScale to 0, but Update keeps running, so the animation still
		// finishes. With a height of 1000, posy2 starts at 500 and drops by about 23.8 per frame,
		// while scaley2 grows by about 47.6; both stop after 21 frames.
		if (window)
		{
			// The check comes before the step, so the last step can overshoot slightly below 0,
			// and the value then stays there.
			if (posy2 > 0)
			{
				posy2 += - Screen.height / 41.99f;
			}
			// Growth stops once the height reaches the screen height; the last step can overshoot
			// it by less than one step.
			if (scaley2 < Screen.height)
			{
				scaley2 += Screen.height / 20.99f;
			}
		}
	
		// Opening needs a fresh left-button press, no window already open, startUI.UIHelp equal to
		// 0 and UIdaoju.BDOpen equal to 1. All three outside flags are read, never written, here.
		if (Input.GetMouseButtonDown(0) && !window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1)
		{
			// Converts the mouse position into world space; only the x and y of the result are
			// compared below.
			Vector3 temp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// Hit test against a 24 by 24 world-unit square centred on this object's position,
			// with exclusive bounds.
			if (transform.position.x - 12 < temp.x && temp.x < transform.position.x + 12 && transform.position.y - 12 < temp.y && temp.y < transform.position.y +12)
			{
				// Plays the open sound, shows the window, and raises the public flag in that
				// order, all on the same frame as the click.
				open.Play();					
				window = true;
				wind = 1;
			}
		}

	}
	
	/// <summary>
	/// Applies the custom skin, shows the reward window while it is open, and refreshes the two
	/// label styles.
	/// </summary>
	void OnGUI()
	{
		
		// Set before GUI.Window so the window and its contents, including the "over" button style,
		// use customSkin.
		GUI.skin = customSkin;
		
		// Window id 0 spans the full screen width; its top and height come from posy2 and scaley2,
		// so it follows the animation Update drives.
		if (window)
			GUI.Window(0, new Rect(0, posy2, Screen.width, scaley2), baodaiWindow, string.Empty);

		// Font sizes use integer division of the screen height. For example, a height of 1080
		// gives 30 for style and 28 for style2 (1080 / 38 rounds down from 28.4).
		style.fontSize = Screen.height / 36;
			style.normal.textColor = new Color(1, 1, 1, 1);
		
		style2.fontSize = Screen.height / 38;
		style2.normal.textColor = new Color(1, 1, 1, 0.9f);

	}
	
	/// <summary>
	/// Window function for the reward screen. It draws the background, totals, card faces and slot
	/// contents first, then handles the card buttons and the finish button. Because the buttons
	/// come after the textures, they sit on top of them.
	/// </summary>
	private void baodaiWindow(int windowID)
	{
	
		// Reapplied on every GUI pass while the window is open; only the finish handler sets
		// timeScale back to 1.
		Time.timeScale = 0;
		
		// Uses window-local coordinates at full screen size. While the window is still growing,
		// the part of the texture outside its rect is clipped.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bao);
		
		// Running totals for coins and diamonds, placed at fixed fractions of the screen width and
		// height.
		GUI.Label(new Rect(Screen.width / 3.2f, Screen.height * 0.175f, 120, 80), JB.ToString(), style);
		GUI.Label(new Rect(Screen.width / 1.6f, Screen.height * 0.175f, 120, 80), ZS.ToString(), style);
		// Combined pack total, weighting the three tiers 1, 2 and 5. For example, one hit in each
		// pack row gives 5 + 6 * 2 + 3 * 5 = 32.
		GUI.Label(new Rect(Screen.width / 2.2f, Screen.height * 0.22f, 120, 80), (TLB1 + TLB2 * 2 + TLB5 * 5).ToString(), style);	
		

			/***************************第一行卡牌***********************/
				if (A1 == 1)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
				// Together with the line above, draws each row-one slot still in state 1 with
				// cardT. Slot k sits at (k + 0.2) columns of width/4.2 and is 0.85 of a column
				// wide and 0.9 tall. For example, with a width of 1050 the column is 250 and the
				// first card is at x 50, sized 212.5 by 225.
				if (A2 == 1)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
				if (A3 == 1)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
				if (A4 == 1)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
				
				// The picked slot (state 2) is drawn with cardOpen one tenth of a column further
				// left and slightly higher, at a full column square, so it looks larger than its
				// neighbours.
				if (A1 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (A2 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (A3 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (A4 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				
				// Unchosen slots (state 3) use the same rect as state 1, only with cardF.
				if (A1 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
				if (A2 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
				if (A3 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
				if (A4 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
			/*************************************************************/	
			
			
			/************************第二行********************************/
				if (B1 == 1 || B1 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				// In rows two to four, waiting slots (1) and unchosen slots (4) both show cardF as
				// a square 0.8 of a column wide. Row two's top is at 0.44 of the screen height.
				if (B2 == 1 || B2 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				if (B3 == 1 || B3 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				if (B4 == 1 || B4 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				
				// Row two slots in state 2 (unlocked by a row-one pick) show the clickable cardT
				// in the same rect.
				if (B1 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (B2 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (B3 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (B4 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				
				// Row two's picked slot (state 3) is drawn with cardOpen, enlarged and offset the
				// same way as row one's picked card.
				if (B1 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (B2 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (B3 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (B4 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
			/******************************************************************/
			
			
			/*************************第三行***********************************/
				if (C1 == 1 || C1 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				// Row three uses the same three-way drawing as row two, at 0.58 of the screen
				// height.
				if (C2 == 1 || C2 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				if (C3 == 1 || C3 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				if (C4 == 1 || C4 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				
				// Row three slots unlocked by a row-two pick show cardT.
				if (C1 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (C2 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (C3 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (C4 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);

								
				// Row three's picked slot, enlarged and raised to 0.56 of the height.
				if (C1 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (C2 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (C3 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (C4 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
			/*************************************************************/

			
			/******************第四行*************************************/
				if (D1 == 1 || D1 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				// Row four follows the same drawing scheme at 0.72 of the screen height.
				if (D2 == 1 || D2 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				if (D3 == 1 || D3 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				if (D4 == 1 || D4 == 4)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
				
				// Row four slots unlocked by a row-three pick show cardT.
				if (D1 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (D2 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (D3 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
				if (D4 == 2)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
								
				// Row four's picked slot, raised to 0.7 of the height.
				if (D1 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (D2 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (D3 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
				if (D4 == 3)
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
			/*********************************************************************/		
			
			
			/*************************金币展示数字*******************************/
				
				if (a == 1)
				{
					// Icon and value for row one's first slot. Every content in row one is coins,
					// so only the number varies. The icon size divides the width by the integer 4
					// before scaling; for example, a width of 1002 gives 250 * 0.3 = 75. The label
					// sits 0.06 of the screen height below the icon's top.
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
				}
			
				// Content 2 shows the JBa2 amount; the layout is the same as content 1.
				if (a == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
				}
				
				// Content 3 shows the JBa3 amount.
				if (a == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
				}
			
				// Content 4 shows the JBa4 amount.
				if (a == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
				}
				
				// The second slot repeats the same four cases one column to the right (offset 1.44
				// columns); the third and fourth slots follow at 2.44 and 3.44.
				if (b == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
				}
			
				if (b == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
				}
				
				if (b == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
				}
			
				if (b == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
				}
				
				if (c == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
				}
			
				if (c == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
				}
				
				if (c == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
				}
			
				if (c == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
				}
				
				if (d == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
				}
			
				if (d == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
				}
				
				if (d == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
				}
			
				if (d == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
				}


				/************************第二行方块展示******************************/
				
				
				if (a2 == 1)
				{
					// Row two, first slot. Content 1 shows the first pack icon with TL1, and its
					// label is nudged right to 0.52 columns instead of 0.44.
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
				}
			
				// Contents 2 and 3 in row two show coins with the JBb1 and JBb2 amounts.
				if (a2 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
				}
				
				if (a2 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
				}
			
				if (a2 == 4)
				{
					// Content 4 shows the diamond icon with ZS1; this label is also nudged right
					// to 0.52 columns.
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
				}
				
				// Remaining row-two slots repeat the same mapping at columns 1, 2 and 3.
				if (b2 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
				}
			
				if (b2 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
				}
				
				if (b2 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
				}
			
				if (b2 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
				}
				
				if (c2 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
				}
			
				if (c2 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
				}
				
				if (c2 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
				}
			
				if (c2 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
				}
				
				if (d2 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
				}
			
				if (d2 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
				}
				
				if (d2 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
				}
			
				if (d2 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
				}


				/*******************第三行方块展示*****************************/
				
				
				if (a3 == 1)
				{
					// Row three uses the second pack icon with TL2, coins from JBc1 and JBc2, and
					// ZS2 diamonds, laid out as in row two but lower.
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
				}
			
				if (a3 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
				}
				
				if (a3 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
				}
			
				if (a3 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
				}
				
				if (b3 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
				}
			
				if (b3 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
				}
				
				if (b3 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
				}
			
				if (b3 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
				}

				// Third column of row three, same mapping as the others.
				if (c3 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
				}
			
				if (c3 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
				}
				
				if (c3 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
				}
			
				if (c3 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
				}
				
				if (d3 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
				}
			
				if (d3 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
				}
				
				if (d3 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
				}
			
				if (d3 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
				}



				/**********************第四行方块********************************/
				
				
				if (a4 == 1)
				{
					// Row four uses the third pack icon with TL3, coins from JBd1 and JBd2, and
					// ZS3 diamonds. Here the diamond labels stay at the icon's x offset instead of
					// being nudged right.
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
				}
			
				if (a4 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
				}
				
				if (a4 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
				}
			
				if (a4 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
				}
				
				// Second column of row four, same mapping.
				if (b4 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
				}
			
				if (b4 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
				}
				
				if (b4 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
				}
			
				if (b4 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
				}
				
				if (c4 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
				}
			
				if (c4 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
				}
				
				if (c4 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
				}
			
				if (c4 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
				}
				
				if (d4 == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
				}
			
				if (d4 == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
				}
				
				if (d4 == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
				}
			
				if (d4 == 4)
				{
					GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
					GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
				}

		
		
		/*******************第一行卡牌点击*****************/
		
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), string.Empty) && A1 == 1)
		{
			// The button call runs before the state test, so the button is drawn and hit-tested in
			// every pass and only acts while A1 is 1. Its rect uses width/4 columns, wider than
			// the drawn card: at a width of 1000, the button spans x 35 with width 237.5, while
			// the card spans x 47.6 with width 202.4. The loop swaps each position with a random
			// index; Random.Range with int bounds excludes the upper bound, so r stays inside the
			// array.
			for (i = 0; i < cards.Length; ++i) 
			{
				// Swap through a temporary, so the array always holds the same multiset of values;
				// only their order changes.
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			// The first four shuffled entries become all four slots' contents, so the unchosen
			// cards in the row are revealed too.
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			
			// Clicked slot becomes 2 (picked) and the rest 3, so no row-one slot is left in state
			// 1 and row one takes no further clicks.
			A1 = 2;
			A2 = 3;
			A3 = 3;
			A4 = 3;
			
			// Unlocks row two by putting all four of its slots into the clickable state.
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;

			// Prize lookup for the picked slot. For example, if cards[0] is 3 after the shuffle,
			// JB rises by JBa3, which is 30.
			if (a == 1) {JB += JBa1;}
			if (a == 2) {JB += JBa2;}
			if (a == 3) {JB += JBa3;}
			if (a == 4) {JB += JBa4;}

			// Every row-one content is coins, so the coin sound plays whatever the picked value
			// was.
			jb.Play();
		}
		
		// Second column of row one. It works like the first but reads its prize from b.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), string.Empty) && A2 == 1)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			
			A2 = 2;
			A1 = 3;
			A3 = 3;
			A4 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;

			if (b == 1) {JB += JBa1;}
			if (b == 2) {JB += JBa2;}
			if (b == 3) {JB += JBa3;}
			if (b == 4) {JB += JBa4;}

			jb.Play();
		}
		
		
		// Third column of row one, with its prize read from c.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), string.Empty) && A3 == 1)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			
			A3 = 2;
			A1 = 3;
			A2 = 3;
			A4 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;

			if (c == 1) {JB += JBa1;}
			if (c == 2) {JB += JBa2;}
			if (c == 3) {JB += JBa3;}
			if (c == 4) {JB += JBa4;}

			jb.Play();
		}
		
		
		// Fourth column of row one, with its prize read from d.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), string.Empty) && A4 == 1)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			
			A4 = 2;
			A1 = 3;
			A2 = 3;
			A3 = 3;
			
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;

			if (d == 1) {JB += JBa1;}
			if (d == 2) {JB += JBa2;}
			if (d == 3) {JB += JBa3;}
			if (d == 4) {JB += JBa4;}

			jb.Play();
		}
		
		
		/*********************第二行卡片点击***************************/
		

		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && B1 == 2)
		{
			// A row-two pick reshuffles the array again, continuing from the order row one left,
			// so its contents do not depend on the earlier row's visible result.
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}

			// Contents for all four row-two slots.
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			
			// The picked slot becomes 3 and the others 4; no row-two slot stays at 2, so the row
			// locks.
			B1 = 3;
			B2 = 4;
			B3 = 4;
			B4 = 4;
			
			// Unlocks row three.
			C1 = 2;
			C2 = 2;
			C3 = 2;
			C4 = 2;
			
			// Content 1 adds TL1 packs to TLB1 with no sound; contents 2 and 3 add 25 or 30 coins
			// with the coin sound; content 4 adds 30 diamonds with the diamond sound.
			if (a2 == 1)
			{
				TLB1 += TL1;
			}
			if (a2 == 2)
			{
				JB += JBb1;
				jb.Play();
			}
			if (a2 == 3)
			{
				JB += JBb2;
				jb.Play();
			}
			if (a2 == 4)
			{
				ZS += ZS1;
				zuanshi.Play();
			}
		}
		
		// Second column of row two, with its prize read from b2.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && B2 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			
			B2 = 3;
			B1 = 4;
			B3 = 4;
			B4 = 4;
			
			C1 = 2;
			C2 = 2;
			C3 = 2;
			C4 = 2;
			
			if (b2 == 1)
			{
				TLB1 += TL1;
			}
			if (b2 == 2)
			{
				JB += JBb1;
				jb.Play();
			}
			if (b2 == 3)
			{
				JB += JBb2;
				jb.Play();
			}
			if (b2 == 4)
			{
				ZS += ZS1;
				zuanshi.Play();
			}
		}
		
		// Third column of row two, with its prize read from c2.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && B3 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			
			B3 = 3;
			B1 = 4;
			B2 = 4;
			B4 = 4;
			
			C1 = 2;
			C2 = 2;
			C3 = 2;
			C4 = 2;
			
			if (c2 == 1)
			{
				TLB1 += TL1;
			}
			if (c2 == 2)
			{
				JB += JBb1;
				jb.Play();
			}
			if (c2 == 3)
			{
				JB += JBb2;
				jb.Play();
			}
			if (c2 == 4)
			{
				ZS += ZS1;
				zuanshi.Play();
			}
		}
		
		// Fourth column of row two, with its prize read from d2.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && B4 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			
			B4 = 3;
			B1 = 4;
			B2 = 4;
			B3 = 4;
			
			C1 = 2;
			C2 = 2;
			C3 = 2;
			C4 = 2;
			
			if (d2 == 1)
			{
				TLB1 += TL1;
			}
			if (d2 == 2)
			{
				JB += JBb1;
				jb.Play();
			}
			if (d2 == 3)
			{
				JB += JBb2;
				jb.Play();
			}
			if (d2 == 4)
			{
				ZS += ZS1;
				zuanshi.Play();
			}
		}



		/*****************************第三行卡片****************************/
		
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && C1 == 2)
		{
			// Row three pick: reshuffle, fill a3 to d3, lock row three and unlock row four.
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			
			C1 = 3;
			C2 = 4;
			C3 = 4;
			C4 = 4;
			
			D1 = 2;
			D2 = 2;
			D3 = 2;
			D4 = 2;
			
			// Row three mapping: content 1 adds 6 packs to TLB2, 2 adds 30 coins, 3 adds 35 coins,
			// 4 adds 45 diamonds.
			if (a3 == 1)
			{ 
				TLB2 += TL2;
			}
			if (a3 == 2)
			{
				JB += JBc1;
				jb.Play();
			}
			if (a3 == 3)
			{
				JB += JBc2;
				jb.Play();
			}
			if (a3 == 4)
			{
				ZS += ZS2;
				zuanshi.Play();
			}
		}
		
		// Second column of row three, with its prize read from b3.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && C2 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			
			C2 = 3;
			C1 = 4;
			C3 = 4;
			C4 = 4;
			
			D1 = 2;
			D2 = 2;
			D3 = 2;
			D4 = 2;
			
			if (b3 == 1)
			{
				TLB2 += TL2;
			}
			if (b3 == 2)
			{
				JB += JBc1;
				jb.Play();
			}
			if (b3 == 3)
			{
				JB += JBc2;
				jb.Play();
			}
			if (b3 == 4)
			{
				ZS += ZS2;
				zuanshi.Play();
			}
		}
		
		// Third column of row three, with its prize read from c3.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && C3 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			
			C3 = 3;
			C1 = 4;
			C2 = 4;
			C4 = 4;
			
			D1 = 2;
			D2 = 2;
			D3 = 2;
			D4 = 2;
			
			if (c3 == 1)
			{
				TLB2 += TL2;
			}
			if (c3 == 2)
			{
				JB += JBc1;
				jb.Play();
			}
			if (c3 == 3)
			{
				JB += JBc2;
				jb.Play();
			}
			if (c3 == 4)
			{
				ZS += ZS2;
				zuanshi.Play();
			}
		}
		
		// Fourth column of row three, with its prize read from d3.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && C4 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a3 = cards[0];
			b3 = cards[1];
			c3 = cards[2];
			d3 = cards[3];
			
			C4 = 3;
			C1 = 4;
			C2 = 4;
			C3 = 4;
			
			D1 = 2;
			D2 = 2;
			D3 = 2;
			D4 = 2;
			
			if (d3 == 1)
			{
				TLB2 += TL2;
			}
			if (d3 == 2)
			{
				JB += JBc1;
				jb.Play();
			}
			if (d3 == 3)
			{
				JB += JBc2;
				jb.Play();
			}
			if (d3 == 4)
			{
				ZS += ZS2;
				zuanshi.Play();
			}
		}



		/************************第四行卡片**********************************/
		
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && D1 == 2)
		{
			// Row four pick: reshuffle and fill a4 to d4. This is the last row.
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			
			// No further row is unlocked here, so after this no slot in any row is in a clickable
			// state.
			D1 = 3;
			D2 = 4;
			D3 = 4;
			D4 = 4;
			
			// Reveals the finish button at the end of this function.
			over = true;
			
			// Every outcome plays the game-over sound. Coin and diamond outcomes also play their
			// own sound first, and content 1 adds 3 packs to TLB5.
			if (a4 == 1)
			{
				TLB5 += TL3;
				gameover.Play();
			}
			if (a4 == 2)
			{
				JB += JBd1;
				jb.Play();
				gameover.Play();
			}
			if (a4 == 3)
			{
				JB += JBd2;
				jb.Play();
				gameover.Play();
			}
			if (a4 == 4)
			{
				ZS += ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}
		
		// Second column of row four, with its prize read from b4.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && D2 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			
			D2 = 3;
			D1 = 4;
			D3 = 4;
			D4 = 4;
			
			over = true;
			
			if (b4 == 1)
			{
				TLB5 += TL3;
				gameover.Play();
			}
			if (b4 == 2)
			{
				JB += JBd1;
				jb.Play();
				gameover.Play();
			}
			if (b4 == 3)
			{
				JB += JBd2;
				jb.Play();
				gameover.Play();
			}
			if (b4 == 4)
			{
				ZS += ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}
		
		// Third column of row four, with its prize read from c4.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && D3 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			
			D3 = 3;
			D1 = 4;
			D2 = 4;
			D4 = 4;
			
			over = true;
			
			if (c4 == 1)
			{
				TLB5 += TL3;
				gameover.Play();
			}
			if (c4 == 2)
			{
				JB += JBd1;
				jb.Play();
				gameover.Play();
			}
			if (c4 == 3)
			{
				JB += JBd2;
				jb.Play();
				gameover.Play();
			}
			if (c4 == 4)
			{
				ZS += ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}
		
		// Fourth column of row four, with its prize read from d4.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), string.Empty) && D4 == 2)
		{
			for (i = 0; i < cards.Length; ++i) 
			{
				int p = cards[i];
				int r = Random.Range(0, cards.Length);
				cards[i] = cards[r];
				cards[r] = p;
			}
			a4 = cards[0];
			b4 = cards[1];
			c4 = cards[2];
			d4 = cards[3];
			
			D4 = 3;
			D1 = 4;
			D2 = 4;
			D3 = 4;
			
			over = true;
			
			if (d4 == 1)
			{
				TLB5 += TL3;
				gameover.Play();
			}
			if (d4 == 2)
			{
				JB += JBd1;
				jb.Play();
				gameover.Play();
			}
			if (d4 == 3)
			{
				JB += JBd2;
				jb.Play();
				gameover.Play();
			}
			if (d4 == 4)
			{
				ZS += ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}


		
		/********************完成抽奖*****************/
		if (over && GUI.Button(new Rect(Screen.width / 3.8f, Screen.height / 1.12f, Screen.width / 2, Screen.width / 6.8f), string.Empty, GUI.skin.GetStyle("over")))
		{
			// Restores normal time, which baodaiWindow held at 0 on every pass while the window
			// was open.
			Time.timeScale = 1;
			// Resets the window geometry to a zero-height strip lower on the screen.
			posy2 = Screen.height / 1.8f;
			scaley2 = 0;
			
			// Hiding the window stops both the GUI.Window call and the Update animation;
			// guanTiaoZhan.ChouJiangOver is raised for code outside this class.
			window = false;
			guanTiaoZhan.ChouJiangOver = true;
			
			
			// Coins are added to save.goldcoin only; diamonds are added to save.zs and written to
			// PlayerPrefs under "zs".
			save.goldcoin += JB;
			save.zs += ZS;
			PlayerPrefs.SetInt("zs", save.zs);
			
			// Each pack tier is accumulated into its save field and written under its own
			// PlayerPrefs key.
			save.TiLiBao1 += TLB1;
			PlayerPrefs.SetInt("TiLiBao1", save.TiLiBao1);
			
			save.TiLiBao2 += TLB2;
			PlayerPrefs.SetInt("TiLiBao2", save.TiLiBao2);
			
			save.TiLiBao5 += TLB5;
			PlayerPrefs.SetInt("TiLiBao5", save.TiLiBao5);
				
				// Statics are cleared here because they outlive this object; Start also clears
				// them for any later instance.
				wind = 0;
				JB = 0;
				ZS = 0;
				TLB1 = 0;
				TLB2 = 0;
				TLB5 = 0;
			
				// Removes this object once the current frame finishes, which ends this reward
				// screen.
				Destroy(gameObject);

		}
	}
}
