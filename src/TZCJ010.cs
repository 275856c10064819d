/*
 * Runs a one-shot, four-row card draw in an IMGUI window. Clicking near this object opens a panel
 * that pauses the game and slides open a little more each frame. Each row shows four cards.
 * Picking one shuffles the cards array in place, reads its first four entries as reward codes for
 * that row's columns, adds the chosen column's reward to the static JB, ZS or TLB totals, and
 * unlocks the next row. The float state grid A1–D4 decides both which textures are drawn and which
 * buttons respond, so rows can only be picked top to bottom. After a bottom-row pick, a close
 * button adds the totals to the save fields, writes some of them to PlayerPrefs, clears the
 * statics and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Single-use component. Start resets the draw, Update opens the panel and animates it, OnGUI draws
/// the window, baodaiWindow handles every card click, and the close button ends with
/// Destroy(gameObject), so the same instance never runs a second draw.
/// </summary>
public class TZCJ010 : MonoBehaviour {

	/// <summary>
	/// Running JB total for the current draw, shown in the header and added to save.goldcoin on
	/// close. It is static, so all instances share it, and it outlives the destroyed object; Start
	/// and the close button both zero it.
	/// </summary>
	private static int JB = 0;
	/// <summary>
	/// Running ZS total from code-4 picks in rows B to D, shown in the header and added to save.zs
	/// on close.
	/// </summary>
	private static int ZS = 0;
	/// <summary>
	/// Count added by a code-1 pick in row B (TL1 each time); the header weights it by 1.
	/// </summary>
	private static int TLB1 = 0;
	/// <summary>
	/// Count added by a code-1 pick in row C (TL2 each time); the header weights it by 2.
	/// </summary>
	private static int TLB2 = 0;
	/// <summary>
	/// Count added by a code-1 pick in row D (TL3 each time); the header weights it by 5.
	/// </summary>
	private static int TLB5 = 0;
	
	/// <summary>
	/// Public static flag that is 1 while the panel is open and 0 otherwise. Update sets it when
	/// the panel opens; Start and the close button clear it.
	/// </summary>
	public static int wind = 0;
	/// <summary>
	/// Top edge of the window rect. It starts at half the screen height and Update moves it toward
	/// 0 while the window is open.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window rect. It starts at 0 and Update grows it toward Screen.height, so the
	/// panel opens outward from the middle.
	/// </summary>
	private float scaley2;
	/// <summary>
	/// Set by any bottom-row pick and never cleared, because the object is destroyed on close.
	/// While it is true, the close button is drawn and can be clicked.
	/// </summary>
	private bool over;

	/// <summary>
	/// Full-panel background, drawn first in baodaiWindow so every card and label lands on top of
	/// it.
	/// </summary>
	public Texture bao;
	/// <summary>
	/// cardT marks a card that can be clicked now, cardOpen marks the picked card and is drawn
	/// larger, and cardF marks a card that is locked or was passed over.
	/// </summary>
	public Texture cardT;
	public Texture cardOpen;
	public Texture cardF;
	/// <summary>
	/// Icons drawn over revealed cards: JBText for codes that add JB and ZSText for code 4 in rows
	/// B to D.
	/// </summary>
	public Texture JBText;
	public Texture ZSText;
	/// <summary>
	/// Icons for code 1 in rows B, C and D respectively, each paired with the TL1, TL2 or TL3
	/// amount.
	/// </summary>
	public Texture TiLi1Texture;
	public Texture TiLi2Texture;
	public Texture TiLi5Texture;

	/// <summary>
	/// Applied at the start of every OnGUI pass. The close button asks it for a style named "over".
	/// </summary>
	public GUISkin customSkin;

	/// <summary>
	/// style draws the three header totals and style2 draws the per-card amounts. OnGUI resizes
	/// both to the screen height each pass.
	/// </summary>
	private GUIStyle style = new GUIStyle();
	private GUIStyle style2 = new GUIStyle();

	/// <summary>
	/// True from the opening click until the close button. It gates the slide animation, the window
	/// drawing and the opening click itself, which only works while this is false.
	/// </summary>
	private bool window = false;

	/// <summary>
	/// Card state grid: the letter is the row (A is the top) and the digit is the column. In row A,
	/// 1 means clickable (cardT), 2 means picked (cardOpen) and 3 means passed over (cardF). In
	/// rows B to D, 1 means still locked, 2 means clickable, 3 means picked and 4 means passed
	/// over; 1 and 4 both draw cardF. Only whole values are ever assigned, so the float == checks
	/// match exactly.
	/// </summary>
	private float A1;
	private float A2;
	private float A3;
	private float A4;
	private float B1;
	private float B2;
	private float B3;
	private float B4;
	private float C1;
	private float C2;
	private float C3;
	private float C4;
	private float D1;
	private float D2;
	private float D3;
	private float D4;

	/// <summary>
	/// Loop index shared by every shuffle loop, kept as a field rather than a local.
	/// </summary>
	private int i;
	/// <summary>
	/// Reward codes for row A's four columns. They stay 0 until row A is picked, and 0 matches no
	/// drawing branch, so no icons appear before then.
	/// </summary>
	private int a;
	private int b;
	private int c;
	private int d;

	/// <summary>
	/// Reward codes for row B's columns, filled when a row B card is picked.
	/// </summary>
	private int a2;
	private int b2;
	private int c2;
	private int d2;

	/// <summary>
	/// Reward codes for row C's columns, filled when a row C card is picked.
	/// </summary>
	private int a3;
	private int b3;
	private int c3;
	private int d3;

	/// <summary>
	/// Reward codes for row D's columns, filled when a row D card is picked.
	/// </summary>
	private int a4;
	private int b4;
	private int c4;
	private int d4;

	/// <summary>
	/// JB added by a row A pick for codes 1 to 4: 20, 25, 30 or 35. Row A gives JB for every code.
	/// </summary>
	static private int JBa1 = 20;
	static private int JBa2 = 25;
	static private int JBa3 = 30;
	static private int JBa4 = 35;
	/// <summary>
	/// JB added by a row B pick for code 2 (25) and code 3 (30).
	/// </summary>
	static private int JBb1 = 25;
	static private int JBb2 = 30;
	/// <summary>
	/// JB added by a row C pick for code 2 (30) and code 3 (35).
	/// </summary>
	static private int JBc1 = 30;
	static private int JBc2 = 35;
	/// <summary>
	/// JB added by a row D pick for code 2 (35) and code 3 (40).
	/// </summary>
	static private int JBd1 = 35;
	static private int JBd2 = 40;

	/// <summary>
	/// ZS added by code 4 in rows B, C and D: 80, 100 and 120.
	/// </summary>
	static private int ZS1 = 80;
	static private int ZS2 = 100;
	static private int ZS3 = 120;

	/// <summary>
	/// Amounts added by code 1 in rows B, C and D, going to TLB1, TLB2 and TLB5 respectively.
	/// </summary>
	static private int TL1 = 8;
	static private int TL2 = 8;
	static private int TL3 = 3;

	/// <summary>
	/// Pool of reward codes, shuffled in place before every pick and never restored, so each
	/// shuffle starts from the previous order. Indices 0 to 3 are read after every shuffle, so it
	/// needs at least four entries. An entry other than 1 to 4 matches no branch, so that card
	/// shows nothing and adds nothing.
	/// </summary>
	public int[] cards;
	
	/// <summary>
	/// Sound effects. Update copies the shared effect volume into the sources it lists every frame.
	/// </summary>
	public AudioSource open;
	public AudioSource jb;
	public AudioSource zuanshi;
	public AudioSource TiLi;
	public AudioSource bird;
	public AudioSource pig;
	public AudioSource ting;
	public AudioSource gameover;

	// Use this for initialization
	void Start () {
		// Zeroes the static totals, which would otherwise carry over from an earlier instance
		// because statics outlive the destroyed object.
		JB = 0;
		ZS = 0;
		TLB1 = 0;
		TLB2 = 0;
		TLB5 = 0;

		wind = 0;

		// Every cell set to 1 makes row A clickable and leaves rows B to D locked.
		A1 = 1f;
		A2 = 1f;
		A3 = 1f;
		A4 = 1f;
		B1 = 1f;
		B2 = 1f;
		B3 = 1f;
		B4 = 1f;
		C1 = 1f;
		C2 = 1f;
		C3 = 1f;
		C4 = 1f;
		D1 = 1f;
		D2 = 1f;
		D3 = 1f;
		D4 = 1f;

		// The window starts as a zero-height strip at the vertical centre of the screen.
		posy2 = Screen.height / 2f;
		scaley2 = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		// Re-applied every frame, so a volume change made elsewhere takes effect while the panel
		// is open.
		open.volume = (float)audio00.yinxiao;
		jb.volume = (float)audio00.yinxiao;
		zuanshi.volume = (float)audio00.yinxiao;
		bird.volume = (float)audio00.yinxiao;
		pig.volume = (float)audio00.yinxiao;
		ting.volume = (float)audio00.yinxiao;
		gameover.volume = (float)audio00.yinxiao;

		// The steps are fixed fractions of the screen per frame, not scaled by deltaTime, so the
		// slide keeps moving after baodaiWindow sets Time.timeScale to 0. At a height of 720,
		// posy2 falls by about 17.15 from 360 and scaley2 grows by about 34.30 from 0, so both
		// finish after 21 frames.
		if (window == true) {
			// The last step can overshoot slightly. In the 720 example, posy2 ends near -0.08 and
			// scaley2 near 720.3.
			if (posy2 > 0) {
				posy2 = posy2 - Screen.height / 41.99f;
			}
			
			if (scaley2 < Screen.height) {
				scaley2 = scaley2 + Screen.height / 20.99f;
			}
		}

		// A new draw can only open on a left-button press while the panel is closed,
		// startUI.UIHelp is 0 and UIdaoju.BDOpen is 1.
		if (Input.GetMouseButtonDown(0) && window == false && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1f) {
			Vector3 worldPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			// Hit test on a square 24 world units wide centred on this object, using x and y only
			// and strict bounds. For an object at (100, 50), the cursor must map to x in (88, 112)
			// and y in (38, 62).
			if (transform.position.x - 12 < worldPos.x && worldPos.x < transform.position.x + 12) {
				if (transform.position.y - 12 < worldPos.y && worldPos.y < transform.position.y + 12) {
					// Opening plays the open sound and raises both flags. Setting window also
					// stops further clicks from reopening the panel.
					open.Play();
					window = true;
					wind = 1;
				}
			}
		}
	}

	void OnGUI () {

		// Assigned before any drawing, so the window and the "over" style come from this skin.
		GUI.skin = customSkin;
		

		if (window == true) {
			// Window 0 follows the animated posy2 and scaley2. Contents drawn in baodaiWindow are
			// placed relative to the window's top edge, so they line up with the screen fractions
			// used there only once posy2 reaches 0.
			GUI.Window (0, new Rect(0,posy2,Screen.width,scaley2), baodaiWindow, "");
		}

		// Screen.height is an int, so these are integer divisions. At a height of 720, the sizes
		// are 20 and 18 (720 / 38 truncated).
		style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color(1f,1f,1f,1f);

		style2.fontSize = Screen.height / 38;
		style2.normal.textColor = new Color(1f,1f,1f,0.9f);
	}

	/// <summary>
	/// Draws the entire panel and handles every card click. It sets Time.timeScale to 0 on each
	/// call, so the game stays paused for as long as the window is drawn.
	/// </summary>
	void baodaiWindow (int windowID) {
		// Only the close button sets the time scale back to 1.
		Time.timeScale = 0;
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),bao);

		// Header: the JB total, the ZS total, and below them a weighted count.
		GUI.Label(new Rect(Screen.width / 3.2f, Screen.height * 0.175f, 120,80), JB.ToString(),style);
		GUI.Label(new Rect(Screen.width / 1.6f, Screen.height * 0.175f, 120,80), ZS.ToString(),style);
		// The weights are 1, 2 and 5. For example, one code-1 pick in each of rows B, C and D
		// gives 8 + 8×2 + 3×5 = 39.
		GUI.Label(new Rect(Screen.width / 2.2f, Screen.height * 0.22f, 120,80), (TLB1 + TLB2 * 2 + TLB5 * 5).ToString(),style);

		// Card layout uses a column unit of Screen.width / 4.2. At a width of 840 the unit is 200,
		// so a clickable row A card in column 1 sits at x = 40 and is 170 wide by 180 tall.
		if (A1 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
		}
		if (A2 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
		}
		if (A3 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
		}
		if (A4 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
		}

		// A picked row A card is a full unit square, shifted left by 0.1 unit and drawn slightly
		// higher (0.285 instead of 0.3 of the height), so it looks enlarged over the same spot.
		if (A1 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (A2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (A3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (A4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		
		// Row A cards passed over use the same rect as clickable ones but with cardF.
		if (A1 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
		}
		if (A2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
		}
		if (A3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
		}
		if (A4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
		}

		// Row B shows cardF both before row A is picked (state 1) and for columns passed over
		// after a row B pick (state 4).
		if (B1 == 1 || B1 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (B2 == 1 || B2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (B3 == 1 || B3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (B4 == 1 || B4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}

		// State 2 means row A has been picked and this row B card can be clicked.
		if (B1 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (B2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (B3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (B4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}

		// The picked row B card is enlarged in the same way as in row A: full unit, offset 0.1,
		// raised from 0.44 to 0.425.
		if (B1 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (B2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (B3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (B4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}

		// Row C uses the same state scheme as row B at 0.58 of the height.
		if (C1 == 1 || C1 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4 * 0.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (C2 == 1 || C2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (C3 == 1 || C3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (C4 == 1 || C4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}

		// Clickable row C cards; they become state 2 after a row B pick.
		if (C1 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (C2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (C3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (C4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}

		// Picked row C card, enlarged and raised to 0.56.
		if (C1 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (C2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (C3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (C4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}

		// Row D, the last row, uses the same scheme at 0.72 of the height.
		if (D1 == 1 || D1 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (D2 == 1 || D2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (D3 == 1 || D3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}
		if (D4 == 1 || D4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
		}

		// Clickable row D cards; they become state 2 after a row C pick.
		if (D1 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (D2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (D3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}
		if (D4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
		}

		// Picked row D card, enlarged and raised to 0.7.
		if (D1 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (D2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (D3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}
		if (D4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
		}

		// Row A reveal. A pick fills all four of a to d at once, so every column shows its JB
		// amount, but only the picked column's amount is added. The icon size uses Screen.width /
		// 4, an integer division: at a width of 1366 that gives 341, so the icon is about 102
		// wide.
		if (a == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(),style2);
		}
		if (a == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(),style2);
		}
		if (a == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(),style2);
		}
		if (a == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(),style2);
		}

		// Column 2 of row A, shifted one unit right (offset 1.44).
		if (b == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(),style2);
		}
		if (b == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(),style2);
		}
		if (b == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(),style2);
		}
		if (b == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(),style2);
		}

		// Column 3 of row A.
		if (c == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(),style2);
		}
		if (c == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(),style2);
		}
		if (c == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(),style2);
		}
		if (c == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(),style2);
		}

		// Column 4 of row A.
		if (d == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(),style2);
		}
		if (d == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(),style2);
		}
		if (d == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(),style2);
		}
		if (d == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(),style2);
		}

		// Row B reveal by code: 1 shows TiLi1Texture with TL1, 2 and 3 show JBText with JBb1 or
		// JBb2, and 4 shows ZSText with ZS1. The labels for codes 1 and 4 sit at offset 0.52
		// instead of 0.44.
		if (a2 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(),style2);
		}
		if (a2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(),style2);
		}
		if (a2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(),style2);
		}
		if (a2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(),style2);
		}

		// Column 2 of row B, using the same code-to-icon mapping.
		if (b2 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(),style2);
		}
		if (b2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(),style2);
		}
		if (b2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(),style2);
		}
		if (b2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(),style2);
		}

		// Column 3 of row B.
		if (c2 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(),style2);
		}
		if (c2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(),style2);
		}
		if (c2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(),style2);
		}
		if (c2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(),style2);
		}

		// Column 4 of row B.
		if (d2 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(),style2);
		}
		if (d2 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(),style2);
		}
		if (d2 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(),style2);
		}
		if (d2 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(),style2);
		}

		// Row C reveal: code 1 shows TiLi2Texture with TL2, codes 2 and 3 show JBc1 or JBc2, and
		// code 4 shows ZS2.
		if (a3 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(),style2);
		}
		if (a3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(),style2);
		}
		if (a3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(),style2);
		}
		if (a3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(),style2);
		}

		// Column 2 of row C.
		if (b3 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(),style2);
		}
		if (b3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(),style2);
		}
		if (b3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(),style2);
		}
		if (b3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(),style2);
		}

		// Column 3 of row C.
		if (c3 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(),style2);
		}
		if (c3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(),style2);
		}
		if (c3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(),style2);
		}
		if (c3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(),style2);
		}

		// Column 4 of row C.
		if (d3 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(),style2);
		}
		if (d3 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(),style2);
		}
		if (d3 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(),style2);
		}
		if (d3 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(),style2);
		}

		// Row D reveal: code 1 shows TiLi5Texture with TL3, codes 2 and 3 show JBd1 or JBd2, and
		// code 4 shows ZS3.
		if (a4 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.79f ,Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(),style2);
		}
		if (a4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(),style2);
		}
		if (a4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(),style2);
		}
		if (a4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(),style2);
		}

		// Column 2 of row D.
		if (b4 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(),style2);
		}
		if (b4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(),style2);
		}
		if (b4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(),style2);
		}
		if (b4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(),style2);
		}

		// Column 3 of row D.
		if (c4 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(),style2);
		}
		if (c4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(),style2);
		}
		if (c4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(),style2);
		}
		if (c4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(),style2);
		}

		// Column 4 of row D.
		if (d4 == 1) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(),style2);
		}
		if (d4 == 2) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(),style2);
		}
		if (d4 == 3) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),JBText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(),style2);
		}
		if (d4 == 4) {
			GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f),ZSText);
			GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(),style2);
		}
		
		// Every card has an invisible button whether or not it is clickable, and the state check
		// inside decides whether a click counts. The button rect scales by Screen.width / 4 rather
		// than 4.2, so at a width of 840 it spans x 29.4 to 228.9, slightly wider than the drawn
		// card.
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "")) {
			// A1 is 1 only before any pick, so row A can only be picked once.
			if (A1 == 1) {
				
				// Swaps each position with a random index. The int overload of Random.Range
				// excludes its upper bound, so the index stays within 0 to Length - 1.
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
				}
				
				// All four columns get a code here, which is what lets the reveal show every card
				// and not just the picked one.
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];

				// The picked column goes to 2 (open), the other columns go to 3 (passed over), and
				// row B is unlocked by setting it to 2.
				A1 = 2;
				A2 = 3;
				A3 = 3;
				A4 = 3;
				B1 = 2;
				B2 = 2;
				B3 = 2;
				B4 = 2;

				// The code picks the JB amount: for example, a = 3 adds JBa3, so JB increases by
				// 30. A code outside 1 to 4 adds nothing, but the sound below still plays.
				if (a == 1) {
					JB = JB + JBa1;
				}
				if (a == 2) {
					JB = JB + JBa2;
				}
				if (a == 3) {
					JB = JB + JBa3;
				}
				if (a == 4) {
					JB = JB + JBa4;
				}
				jb.Play();
			}
		}
		// Same as column 1, except column 2 becomes the open card and b decides the amount.
		if (GUI.Button(new Rect(Screen.width / 4*1.14f, Screen.height*0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "")) {
			if (A2 == 1) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (b == 1) {
					JB = JB + JBa1;
				}
				if (b == 2) {
					JB = JB + JBa2;
				}
				if (b == 3) {
					JB = JB + JBa3;
				}
				if (b == 4) {
					JB = JB + JBa4;
				}
				jb.Play();
			}
		}
		// Same pattern for column 3, with c deciding the amount.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "")) {
			if (A3 == 1) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (c == 1) {
					JB = JB + JBa1;
				}
				if (c == 2) {
					JB = JB + JBa2;
				}
				if (c == 3) {
					JB = JB + JBa3;
				}
				if (c == 4) {
					JB = JB + JBa4;
				}
				jb.Play();
			}
		}
		// Same pattern for column 4, with d deciding the amount.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "")) {
			if (A4 == 1) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (d == 1) {
					JB = JB + JBa1;
				}
				if (d == 2) {
					JB = JB + JBa2;
				}
				if (d == 3) {
					JB = JB + JBa3;
				}
				if (d == 4) {
					JB = JB + JBa4;
				}
				jb.Play();
			}
		}

		// Row B responds only in state 2, which exists only after a row A pick and before any row
		// B pick.
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (B1 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
				}
				
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				
				// The picked column goes to 3 and the rest go to 4, so no other row B card can be
				// picked afterwards. Row C is unlocked.
				B1 = 3;
				B2 = 4;
				B3 = 4;
				B4 = 4;
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				
				// Code 1 adds TL1 to TLB1 without a sound. Codes 2 and 3 add JB and play jb. Code
				// 4 adds ZS1 (for example, ZS goes from 0 to 80) and plays zuanshi.
				if (a2 == 1) {
					TLB1 += TL1;
				}
				if (a2 == 2) {
					JB = JB + JBb1;
					
					jb.Play();
				}
				if (a2 == 3) {
					JB = JB + JBb2;
					
					jb.Play();
				}
				if (a2 == 4) {
					ZS = ZS + ZS1;

					zuanshi.Play();
				}
			}
		}
		// Row B column 2, where b2 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (B2 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (b2 == 1) {
					TLB1 += TL1;
				}
				if (b2 == 2) {
					JB = JB + JBb1;
					
					jb.Play();
				}
				if (b2 == 3) {
					JB = JB + JBb2;
					
					jb.Play();
				}
				if (b2 == 4) {
					ZS = ZS + ZS1;
					
					zuanshi.Play();
				}
			}
		}
		// Row B column 3, where c2 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (B3 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (c2 == 1) {
					TLB1 += TL1;
				}
				if (c2 == 2) {
					JB = JB + JBb1;
					
					jb.Play();
				}
				if (c2 == 3) {
					JB = JB + JBb2;
					
					jb.Play();
				}
				if (c2 == 4) {
					ZS = ZS + ZS1;
					
					zuanshi.Play();
				}
			}
		}
		// Row B column 4, where d2 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (B4 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (d2 == 1) {
					TLB1 += TL1;
				}
				if (d2 == 2) {
					JB = JB + JBb1;
					
					jb.Play();
				}
				if (d2 == 3) {
					JB = JB + JBb2;
					
					jb.Play();
				}
				if (d2 == 4) {
					ZS = ZS + ZS1;
					
					zuanshi.Play();
				}
			}
		}

		// Row C works like row B, using the C states, row C amounts and TL2, and unlocks row D.
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (C1 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				// For example, a3 = 1 adds 8 to TLB2, which raises the header's weighted count by
				// 16.
				if (a3 == 1) {
					TLB2 += TL2;
				}
				if (a3 == 2) {
					JB = JB + JBc1;
					
					jb.Play();
				}
				if (a3 == 3) {
					JB = JB + JBc2;
					
					jb.Play();
				}
				if (a3 == 4) {
					ZS = ZS + ZS2;
					
					zuanshi.Play();
				}
			}
		}
		// Row C column 2, where b3 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (C2 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (b3 == 1) {
					TLB2 += TL2;
				}
				if (b3 == 2) {
					JB = JB + JBc1;
					
					jb.Play();
				}
				if (b3 == 3) {
					JB = JB + JBc2;
					
					jb.Play();
				}
				if (b3 == 4) {
					ZS = ZS + ZS2;
					
					zuanshi.Play();
				}
			}
		}
		// Row C column 3, where c3 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (C3 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (c3 == 1) {
					TLB2 += TL2;
				}
				if (c3 == 2) {
					JB = JB + JBc1;
					
					jb.Play();
				}
				if (c3 == 3) {
					JB = JB + JBc2;
					
					jb.Play();
				}
				if (c3 == 4) {
					ZS = ZS + ZS2;
					
					zuanshi.Play();
				}
			}
		}
		// Row C column 4, where d3 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (C4 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (d3 == 1) {
					TLB2 += TL2;
				}
				if (d3 == 2) {
					JB = JB + JBc1;
					
					jb.Play();
				}
				if (d3 == 3) {
					JB = JB + JBc2;
					
					jb.Play();
				}
				if (d3 == 4) {
					ZS = ZS + ZS2;
					
					zuanshi.Play();
				}
			}
		}

		// Row D ends the draw. No further row is unlocked, over is raised, and every code from 1
		// to 4 also plays the gameover sound.
		if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (D1 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
				}
				
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				
				D1 = 3;
				D2 = 4;
				D3 = 4;
				D4 = 4;
				// From the next GUI pass on, this shows the close button at the bottom of the
				// panel.
				over = true;
				
				// For example, a4 = 1 adds 3 to TLB5, which raises the header's weighted count by
				// 15.
				if (a4 == 1) {
					TLB5 += TL3;
					
					gameover.Play();
				}
				if (a4 == 2) {
					JB = JB + JBd1;
					
					jb.Play();
					gameover.Play();
				}
				if (a4 == 3) {
					JB = JB + JBd2;
					
					jb.Play();
					gameover.Play();
				}
				if (a4 == 4) {
					ZS = ZS + ZS3;
					
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		// Row D column 2, where b4 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (D2 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (b4 == 1) {
					TLB5 += TL3;
					
					gameover.Play();
				}
				if (b4 == 2) {
					JB = JB + JBd1;
					
					jb.Play();
					gameover.Play();
				}
				if (b4 == 3) {
					JB = JB + JBd2;
					
					jb.Play();
					gameover.Play();
				}
				if (b4 == 4) {
					ZS = ZS + ZS3;
					
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		// Row D column 3, where c4 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (D3 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (c4 == 1) {
					TLB5 += TL3;
					
					gameover.Play();
				}
				if (c4 == 2) {
					JB = JB + JBd1;
					
					jb.Play();
					gameover.Play();
				}
				if (c4 == 3) {
					JB = JB + JBd2;
					
					jb.Play();
					gameover.Play();
				}
				if (c4 == 4) {
					ZS = ZS + ZS3;
					
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		// Row D column 4, where d4 decides the reward.
		if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "")) {
			if (D4 == 2) {
				
				for (i = 0; i < cards.Length; i++) {
					var temp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = temp;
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
				
				if (d4 == 1) {
					TLB5 += TL3;
					
					gameover.Play();
				}
				if (d4 == 2) {
					JB = JB + JBd1;
					
					jb.Play();
					gameover.Play();
				}
				if (d4 == 3) {
					JB = JB + JBd2;
					
					jb.Play();
					gameover.Play();
				}
				if (d4 == 4) {
					ZS = ZS + ZS3;
					
					zuanshi.Play();
					gameover.Play();
				}
			}
		}

		if (over == true) {
			// Drawn with the skin's "over" style, centred low in the panel: at a width of 840, it
			// starts at about x 221, is 420 wide and about 123 tall.
			if (GUI.Button(new Rect(Screen.width/3.8f,Screen.height/1.12f,Screen.width/2f,Screen.width/6.8f),"","over")) {
				// Resumes game time, collapses the window geometry and clears window so OnGUI
				// stops drawing the panel.
				Time.timeScale = 1;
				posy2 = Screen.height/1.8f;
				scaley2 = 0;
				window = false;

				// Raises guanTiaoZhan.ChouJiangOver when the draw is closed.
				guanTiaoZhan.ChouJiangOver = true;


				// Adds the session totals to the save fields. In this block, zs and the three
				// TiLiBao values are written to PlayerPrefs, while save.goldcoin is changed in
				// memory only.
				save.goldcoin += JB;
				save.zs += ZS;

				PlayerPrefs.SetInt("zs",save.zs);
				
				save.TiLiBao1 += TLB1;
				PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);

				save.TiLiBao2 += TLB2;
				PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);

				save.TiLiBao5 += TLB5;
				PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);

				// Clears the shared statics so a later instance does not inherit this draw's
				// totals.
				wind = 0;
				JB = 0;
				ZS = 0;
				TLB1 = 0;
				TLB2 = 0;
				TLB5 = 0;

				// Removes the object, which makes the component single-use. Unity carries out
				// Destroy after the current frame.
				Destroy(gameObject);
			}
		}
	}
}
