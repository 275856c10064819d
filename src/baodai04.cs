/*
 * Runs a four-row, seven-column card-pick round inside a full-screen IMGUI window. Update opens
 * the window when the left button goes down within 12 world units of this object and two outside
 * flags allow it, then grows the window frame by frame. baodaiWindow pauses time, draws every cell
 * from the per-cell state floats and the dealt value ints, and handles all 28 cell buttons. Each
 * pick shuffles cards, deals its first seven entries to that row, adds the picked value's reward
 * to the static JB or ZS, and either unlocks the next row or sets over. Once over is set, a
 * closing button moves JB and ZS into save, restores the time scale and destroys this object.
 */
using UnityEngine;

public class baodai04 : MonoBehaviour
{
	/// <summary>
	/// Top edge of the window rect in GUI pixels. Start puts it at half the screen height, and
	/// Update moves it up toward 0 while the window is open.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window rect. It starts at 0 and grows toward Screen.height each frame. The
	/// height grows twice as fast as posy2 falls, so the bottom edge moves down as fast as the top
	/// moves up and the window opens evenly from the middle.
	/// </summary>
	private float scaley2;
	/// <summary>
	/// Set by any pick that ends the round, and only while it is true does baodaiWindow create the
	/// closing button. It is never cleared here, because closing destroys the whole object.
	/// </summary>
	private bool over;
	/// <summary>
	/// Running total of jb rewards for the current round. It is shown in the left label and added
	/// to save.goldcoin on close. Because it is static, every instance of this class shares it;
	/// Start and the closing button reset it to 0.
	/// </summary>
	private static int JB;
	/// <summary>
	/// Running total of ZS rewards: 4, 5 or 6 for a value-7 pick in rows two, three and four. It is
	/// shown in the right label, added to save.zs on close, and shared and reset in the same way as
	/// JB.
	/// </summary>
	private static int ZS;
		/// <summary>
		/// Public static flag: 1 while a window opened by this class is up, 0 otherwise. Start, the
		/// opening click and the closing button are its only writers in this class.
		/// </summary>
		public static int wind=0;
	/// <summary>
	/// Full-screen backdrop drawn first inside the window, under every cell, overlay and label.
	/// </summary>
	public Texture bao;
	/// <summary>
	/// Row-one cell textures. hsT is drawn for a cell still open for a pick (state 1). hsO, drawn
	/// slightly larger, marks the picked cell (state 2). hsF marks the six cells passed over (state
	/// 3).
	/// </summary>
	public Texture hsT;
	public Texture hsO;
	public Texture hsF;
	/// <summary>
	/// Row-two cell textures. htF is drawn while the row is locked or after another cell was picked
	/// (state 1 or 4). htT is drawn while the row is open (state 2), and htO, one column unit
	/// square, marks the picked cell (state 3).
	/// </summary>
	public Texture htF;
	public Texture htT;
	public Texture htO;
	/// <summary>
	/// Row-three cell textures, with the same state-to-texture mapping as row two.
	/// </summary>
	public Texture jdF;
	public Texture jdT;
	public Texture jdO;
	/// <summary>
	/// Row-four cell textures, with the same state-to-texture mapping as rows two and three.
	/// </summary>
	public Texture cdF;
	public Texture cdT;
	public Texture cdO;
	/// <summary>
	/// Overlays for values that end the round: chong for value 1 in row two, she for values 1 and 2
	/// in row three, and gui for values 1 to 3 in row four.
	/// </summary>
	public Texture chong;
	public Texture she;
	public Texture gui;
	/// <summary>
	/// Value overlays for jb rewards. Which overlay a value maps to depends on the row and follows
	/// the same table as the reward a pick adds; in row one, values 1 to 7 map to jb5, jb10, jb15,
	/// jb20, jb25, jb30 and jb40.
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
	/// Value-7 overlays for rows two, three and four, matching ZS rewards of 4, 5 and 6.
	/// </summary>
	public Texture zs1;
	public Texture zs2;
	public Texture zs3;
	public Texture zxx;
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI. It has to contain a style named "over",
	/// which the closing button looks up by name.
	/// </summary>
	public GUISkin customSkin;

	/// <summary>
	/// True from the opening click until the closing button. It drives the unfolding animation,
	/// gates the GUI.Window call and stops a second opening click from restarting the round sound.
	/// </summary>
	private bool window;
	/// <summary>
	/// Per-cell state for row one, A1 to A7 for columns 1 to 7. The type is float, but the values
	/// are only ever set to and compared with whole numbers: 1 means open for a pick, 2 picked, 3
	/// passed over.
	/// </summary>
	private float A1;
	private float A2;
	private float A3;
	private float A4;
	private float A5;
	private float A6;
	private float A7;
	/// <summary>
	/// Per-cell state for rows two to four (B, C, D). The values are 1 = locked because the row
	/// above is not picked yet, 2 = open for a pick, 3 = picked, 4 = passed over. A row moves to 2
	/// all at once and leaves 2 all at once, so each row accepts at most one pick.
	/// </summary>
	private float B1;
	private float B2;
	private float B3;
	private float B4;
	private float B5;
	private float B6;
	private float B7;
	private float C1;
	private float C2;
	private float C3;
	private float C4;
	private float C5;
	private float C6;
	private float C7;
	private float D1;
	private float D2;
	private float D3;
	private float D4;
	private float D5;
	private float D6;
	private float D7;
	private int i;
	/// <summary>
	/// Values dealt to row-one columns 1 to 7 from cards[0] to cards[6] by a row-one pick. They
	/// stay 0 until then, and 0 matches no overlay, so the cells show only their state texture.
	/// </summary>
	private int a; 
	private int b;
	private int c; 
	private int d; 
	private int e; 
	private int f; 
	private int g;
	/// <summary>
	/// Row-two values, dealt from a fresh shuffle by the row-two pick. They decide both the
	/// overlays and, for the picked column, whether row three opens.
	/// </summary>
	private int a2; 
	private int b2; 
	private int c2; 
	private int d2; 
	private int e2; 
	private int f2;
	private int g2;
	/// <summary>
	/// Row-three values, dealt by the row-three pick. A picked value below 3 ends the round.
	/// </summary>
	private int a3; 
	private int b3; 
	private int c3; 
	private int d3; 
	private int e3; 
	private int f3; 
	private int g3;
	/// <summary>
	/// Row-four values, dealt by the row-four pick. Any row-four pick ends the round.
	/// </summary>
	private int a4; 
	private int b4; 
	private int c4; 
	private int d4; 
	private int e4; 
	private int f4; 
	private int g4;
	/// <summary>
	/// Public deck. Each pick shuffles it in place and reads indices 0 to 6, so it must hold at
	/// least seven entries or those reads throw IndexOutOfRangeException. Values 1 to 7 select
	/// overlays and rewards. The shuffled order carries over and becomes the starting order for the
	/// next pick.
	/// </summary>
	public int[] cards;
	/// <summary>
	/// Sounds. open plays on the opening click, and jb or zuanshi on reward hits. chongzi, bird and
	/// pig, each paired with ting, play when a row ends the round, and gameover plays with row-four
	/// rewards. Update copies audio00.yinxiao into every volume each frame.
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
	/// Label style for the JB and ZS numbers. OnGUI rewrites its font size and white colour on
	/// every GUI pass, so the text follows screen size changes.
	/// </summary>
	private GUIStyle style = new GUIStyle ();
	// Use this for initialization
	void Start ()
	{
		// The statics outlive any one instance, so they are reset here to give a new instance a
		// round that starts from zero totals.
		JB = 0;
		ZS = 0;
				wind = 0;
		// Every cell starts at state 1. Row one is therefore open for a pick, while rows two to
		// four show their locked texture and ignore clicks until a row-one pick moves row two to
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
		// The window starts as a zero-height strip at mid-screen; on a 1000-pixel-high screen,
		// posy2 is 500 and scaley2 is 0.
		posy2 = Screen.height / 2f;
		scaley2 = 0;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Volumes are copied every frame, so a change to audio00.yinxiao reaches all eight sources
		// at once, including while the window is open and time is paused.
		open.volume = audio00.yinxiao;
		jb.volume = audio00.yinxiao;
		zuanshi.volume = audio00.yinxiao;
		chongzi.volume = audio00.yinxiao;
		bird.volume = audio00.yinxiao;
		pig.volume = audio00.yinxiao;
		ting.volume = audio00.yinxiao;
		gameover.volume = audio00.yinxiao;

		// This block still runs while baodaiWindow holds Time.timeScale at 0, because Update fires
		// every frame; the steps are per frame, not per second. On a 1000-pixel-high screen, the
		// top moves up about 23.8 and the height grows about 47.6 per frame. Both stop after 21
		// frames, with posy2 at about -0.1 and scaley2 at about 1000.4.
		if (window) {
			if (posy2 > 0) {
				posy2 += -Screen.height / 41.99f;	
			}
			if (scaley2 < Screen.height) {
				scaley2 += Screen.height / 20.99f;
			}
		}
		// Opening needs a left press this frame, the window closed, startUI.UIHelp equal to 0 and
		// UIdaoju.BDOpen equal to 1. Once window is true, later presses skip the hit test
		// entirely.
		if (Input.GetMouseButtonDown (0) && !window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1) {
			// The mouse position is converted through Camera.main, so an enabled camera tagged
			// MainCamera must exist or this line throws. Only x and y of the result are compared
			// below, so the depth it carries does not matter.
			Vector3 objPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);

			// The hit test is a 24 by 24 world-unit square centred on this transform, with strict
			// bounds: a click exactly 12 units off on either axis misses.
			if (transform.position.x - 12 < objPos.x && objPos.x < transform.position.x + 12) {
				if (transform.position.y - 12 < objPos.y && objPos.y < transform.position.y + 12) {
					// The sound, the window flag and wind change together, so the animation starts
					// on the next Update and OnGUI begins drawing the window on its next pass.
					open.Play ();
					window = true;
		wind = 1;

				}
			}
		}

		
	}

	void OnGUI ()
	{
		// The skin is set before GUI.Window, so the window frame, the empty-label buttons and the
		// "over" style lookup all use customSkin.
		GUI.skin = customSkin;
		if (window) {
			// Window id 0 spans the full width, with its top and height taken from the animation
			// fields. Drawing inside baodaiWindow is placed relative to this rect, so the layout,
			// which is built for the full screen, settles only once posy2 reaches about 0.
			GUI.Window (0, new Rect (0, posy2, Screen.width, scaley2), baodaiWindow, string.Empty);
		}
		// Integer division, so a 720-pixel-high screen gives font size 20 and a 1080-pixel one
		// gives 30.
		style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color (1, 1, 1, 1);
	}

	/// <summary>
	/// Window callback that redraws the whole board and handles every click on each GUI pass. It
	/// draws cell textures first in row order, then the value overlays, then the empty-label
	/// buttons, so later items sit on top of earlier ones. A pick shuffles cards, deals seven
	/// values to its row, changes the states of that row and the next, and adds the picked value's
	/// reward. The closing button at the end is created only after some pick has set over.
	/// </summary>
	private void baodaiWindow (int windowID)
	{
		// This is set on every pass while the window shows, so anything driven by Time.timeScale
		// stays frozen for the whole round. Only the closing button puts it back to 1.
		Time.timeScale = 0;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), bao);
		// Both labels are 120 by 80 pixels at fixed screen fractions, at 0.44 of the height, above
		// row one. The int is printed as is, so a total of 65 shows as "65".
		GUI.Label (new Rect (Screen.width / 3.1f, Screen.height * 0.44f, 120, 80), JB.ToString (), style);
		GUI.Label (new Rect (Screen.width / 1.45f, Screen.height * 0.44f, 120, 80), ZS.ToString (), style);

		// Layout shared by all rows: u = Screen.width / 7.2, and column k (0 to 6) starts at
		// u*(0.45 + 0.9k). At 720 pixels wide u is 100, so columns start at 45, 135, 225 and so on
		// up to 585, and a row-one cell is 85 by 90 pixels.
		if (A1 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		if (A2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		if (A3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		if (A4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		if (A5 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		if (A6 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		if (A7 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsT);
		}
		// The picked row-one cell is drawn as a full u square, shifted 0.05u left and 0.005 of the
		// screen height up from the other cells. This makes it slightly larger than its neighbours
		// around the same centre.
		if (A1 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.4f, Screen.height * 0.495f, Screen.width / 7.2f, Screen.width / 7.2f), hsO);
		}
		if (A2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.3f, Screen.height * 0.495f, Screen.width / 7.2f, Screen.width / 7.2f), hsO);
		}
		if (A3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.2f, Screen.height * 0.495f, Screen.width / 7.2f, Screen.width / 7.2f), hsO);
		}
		if (A4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.1f, Screen.height * 0.495f, Screen.width / 7.2f, Screen.width / 7.2f), hsO);
		}
		if (A5 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.0f, Screen.height * 0.495f, Screen.width / 7.2f, Screen.width / 7.2f), hsO);
		}
		if (A6 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.90f, Screen.height * 0.495f, Screen.width / 7.2f, Screen.width / 7.2f), hsO);
		}
		if (A7 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.80f, Screen.height * 0.495f, Screen.width / 7.3f, Screen.width / 7.2f), hsO);
		}
		// States 1 and 3 use the same rect. Only the texture tells a row still waiting for its
		// pick from a row where another cell was picked.
		if (A1 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}
		if (A2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}
		if (A3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}
		if (A4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}
		if (A5 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}
		if (A6 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}
		if (A7 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), hsF);
		}

		// The single | on two bools is a non-short-circuit OR: both comparisons are evaluated,
		// with the same result as ||. State 4 reuses the locked texture, so passed-over cells in
		// rows two to four look like cells that were never opened.
		if (B1 == 1 | B1 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		if (B2 == 1 | B2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		if (B3 == 1 | B3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		if (B4 == 1 | B4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		if (B5 == 1 | B5 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		if (B6 == 1 | B6 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		if (B7 == 1 | B7 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htF);
		}
		// Row two reaches state 2 only through a row-one pick, which sets all seven columns at
		// once, so this texture marks the whole row as clickable.
		if (B1 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		if (B2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		if (B3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		if (B4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		if (B5 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		if (B6 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		if (B7 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), htT);
		}
		// The picked row-two cell is drawn as a one-u square from u*0.4 and 0.589 of the height.
		// It is larger than the 0.8u cells around it and a little higher.
		if (B1 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.4f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		if (B2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.3f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		if (B3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.2f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		if (B4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.1f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		if (B5 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		if (B6 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.9f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		if (B7 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.8f, Screen.height * 0.589f, Screen.width / 7.2f, Screen.width / 7.2f), htO);
		}
		// Row three uses the same state-to-texture mapping at 0.689 of the height. Its cells reach
		// state 2 only after a row-two pick whose value is above 1.
		if (C1 == 1 | C1 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C2 == 1 | C2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C3 == 1 | C3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C4 == 1 | C4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C5 == 1 | C5 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C6 == 1 | C6 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C7 == 1 | C7 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdF);
		}
		if (C1 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		if (C2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		if (C3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		if (C4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		if (C5 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		if (C6 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		if (C7 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), jdT);
		}
		// The picked row-three cell is drawn 0.01 of the screen height above the row's other cells
		// and one full u wide.
		if (C1 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.4f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if (C2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.3f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if (C3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.2f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if (C4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.1f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if (C5 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if (C6 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.9f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		if (C7 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.8f, Screen.height * 0.679f, Screen.width / 7.2f, Screen.width / 7.2f), jdO);
		}
		// Row four sits at 0.78 of the height and opens only after a row-three pick whose value is
		// 3 or more.
		if (D1 == 1 | D1 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D2 == 1 | D2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D3 == 1 | D3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D4 == 1 | D4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D5 == 1 | D5 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D6 == 1 | D6 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D7 == 1 | D7 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdF);
		}
		if (D1 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		if (D2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		if (D3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		if (D4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		if (D5 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		if (D6 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		if (D7 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f), cdT);
		}
		// The picked row-four cell is a one-u square starting 0.05u left of the other cells' left
		// edge.
		if (D1 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.4f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if (D2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.3f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if (D3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.2f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if (D4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.1f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if (D5 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.0f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if (D6 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.9f, Screen.height * 0.778f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		if (D7 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.8f, Screen.height * 0.782f, Screen.width / 7.2f, Screen.width / 7.2f), cdO);
		}
		// Overlays are sized from Screen.width / 7 with both operands int, so the division
		// truncates before the 0.7f scale. At 720 pixels wide, 720 / 7 is 102 and each icon is
		// 71.4 pixels square. Row one maps values 1 to 7 to jb5, jb10, jb15, jb20, jb25, jb30 and
		// jb40.
		if (a == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (a == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (a == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (a == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (a == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (a == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (a == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		// Every column gets its overlay, not just the picked one. After a pick, the player sees
		// what all seven cells of that row held in this deal.
		if (b == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (b == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (b == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (b == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (b == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (b == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (b == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		// Column three's overlay sits at u*2.29, which is 0.04u inside the cell's left edge at
		// u*2.25, the same inset as every row-one column.
		if (c == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (c == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (c == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (c == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (c == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (c == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (c == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (d == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (d == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (d == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (d == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (d == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (d == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (d == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (e == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (e == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (e == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (e == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (e == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (e == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (e == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (f == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (f == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (f == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (f == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (f == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (f == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (f == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (g == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb5);
		}
		if (g == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (g == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (g == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (g == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (g == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (g == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		// In row two, value 1 draws chong at 0.598 of the height, 0.005 above the other overlays.
		// Values 2 to 6 draw jb10, jb15, jb20, jb30 and jb40, and value 7 draws zs1.
		if (a2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (a2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (a2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (a2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (a2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (a2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (a2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		// Column two of row two starts at u*1.4, so at 720 pixels wide the overlay begins at 140,
		// five pixels inside the 135-pixel cell edge.
		if (b2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (b2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (b2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (b2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (b2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (b2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (b2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7.2f * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		if (c2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (c2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (c2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (c2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (c2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (c2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (c2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		if (d2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (d2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (d2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (d2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (d2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (d2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (d2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		if (e2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (e2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (e2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (e2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (e2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (e2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (e2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		if (f2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (f2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (f2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (f2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (f2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (f2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (f2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		if (g2 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), chong);
		}
		if (g2 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb10);
		}
		if (g2 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (g2 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (g2 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb30);
		}
		if (g2 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (g2 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.90f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs1);
		}
		// In row three, values 1 and 2 both draw she. Values 3 to 6 draw jb15, jb25, jb40 and
		// jb50, and value 7 draws zs2.
		if (a3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (a3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (a3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (a3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (a3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (a3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (a3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		if (b3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (b3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (b3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (b3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (b3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (b3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (b3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		if (c3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (c3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (c3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (c3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (c3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (c3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (c3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		if (d3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (d3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (d3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (d3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (d3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (d3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (d3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		if (e3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (e3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (e3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (e3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (e3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (e3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (e3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		// Column six of row three starts at u*5, which is 500 pixels on a 720-pixel-wide screen.
		if (f3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (f3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (f3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (f3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (f3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (f3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (f3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		if (g3 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (g3 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), she);
		}
		if (g3 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb15);
		}
		if (g3 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb25);
		}
		if (g3 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (g3 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb50);
		}
		if (g3 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs2);
		}
		// In row four, values 1 to 3 all draw gui. Values 4 to 6 draw jb20, jb40 and jb60, and
		// value 7 draws zs3.
		if (a4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (a4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (a4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (a4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (a4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (a4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (a4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 0.50f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}
		if (b4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (b4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (b4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (b4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (b4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (b4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (b4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}
		if (c4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (c4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (c4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (c4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (c4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (c4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (c4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}
		if (d4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (d4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (d4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (d4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (d4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (d4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (d4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 3.20f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}
		if (e4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (e4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (e4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (e4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (e4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (e4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (e4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 4.10f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}
		if (f4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (f4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (f4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (f4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (f4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (f4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (f4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}
		// The last column's overlay starts at u*5.9. At 720 pixels wide it runs from 590 to about
		// 661, inside the screen.
		if (g4 == 1) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (g4 == 2) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (g4 == 3) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), gui);
		}
		if (g4 == 4) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb20);
		}
		if (g4 == 5) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb40);
		}
		if (g4 == 6) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), jb60);
		}
		if (g4 == 7) {
			GUI.DrawTexture (new Rect (Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f), zs3);
		}

		/////////////////
		/* 第一行按钮 */
		/////////////////
		if (GUI.Button (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {
			// Row-one buttons have empty labels and the same rects as the row-one cells.
			// GUI.Button returns true on the pass in which its rect is clicked, and the state
			// check then decides whether the click counts. Only a cell still at state 1 responds,
			// and the block moves all seven cells away from 1, so row one takes exactly one pick.
			if (A1 == 1) {
				// In-place shuffle: each position i is swapped with a position from
				// Random.Range(0, cards.Length), whose int upper bound is exclusive, so every
				// index stays in range. An empty cards array skips the loop but then fails on the
				// reads below.
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				// Only the first seven entries are dealt; any further entries never reach a cell
				// in this row.
				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
				// The picked cell goes to 2 and the other six to 3. All of row two moves to 2,
				// which opens row two for its single pick.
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

				// Row-one reward table: values 1 to 7 add 5, 10, 15, 20, 25, 30 and 40 to JB, so a
				// dealt 4 adds 20. Any other value adds nothing, but jb still plays. Row one never
				// sets over, so the round always goes on to row two.
				if (a == 1) {
					JB += 5;
				}
				if (a == 2) {
					JB += 10;
				}
				if (a == 3) {
					JB += 15;
				}
				if (a == 4) {
					JB += 20;
				}
				if (a == 5) {
					JB += 25;
				}
				if (a == 6) {
					JB += 30;
				}
				if (a == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {
			// Second column: the same deal and state changes as the first column, except that A2
			// becomes the picked cell and b supplies the reward.
			if (A2 == 1) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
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
				if (b == 1) {
					JB += 5;
				}
				if (b == 2) {
					JB += 10;
				}
				if (b == 3) {
					JB += 15;
				}
				if (b == 4) {
					JB += 20;
				}
				if (b == 5) {
					JB += 25;
				}
				if (b == 6) {
					JB += 30;
				}
				if (b == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {
			// Third column: A3 is marked picked, and the reward is read from c, the value dealt
			// from cards[2].
			if (A3 == 1) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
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
				if (c == 1) {
					JB += 5;
				}
				if (c == 2) {
					JB += 10;
				}
				if (c == 3) {
					JB += 15;
				}
				if (c == 4) {
					JB += 20;
				}
				if (c == 5) {
					JB += 25;
				}
				if (c == 6) {
					JB += 30;
				}
				if (c == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {
			// Fourth column: the deal still fills all seven values, so the overlays of the
			// unpicked columns change together with d.
			if (A4 == 1) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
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
				if (d == 1) {
					JB += 5;
				}
				if (d == 2) {
					JB += 10;
				}
				if (d == 3) {
					JB += 15;
				}
				if (d == 4) {
					JB += 20;
				}
				if (d == 5) {
					JB += 25;
				}
				if (d == 6) {
					JB += 30;
				}
				if (d == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {
			// Fifth column: e supplies the reward. Row two opens here in exactly the same way as
			// for any other row-one column.
			if (A5 == 1) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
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
				if (e == 1) {
					JB += 5;
				}
				if (e == 2) {
					JB += 10;
				}
				if (e == 3) {
					JB += 15;
				}
				if (e == 4) {
					JB += 20;
				}
				if (e == 5) {
					JB += 25;
				}
				if (e == 6) {
					JB += 30;
				}
				if (e == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {

			// Sixth column: f supplies the reward. A value of 7 here adds 40, the largest row-one
			// reward.
			if (A6 == 1) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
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
				if (f == 1) {
					JB += 5;
				}
				if (f == 2) {
					JB += 10;
				}
				if (f == 3) {
					JB += 15;
				}
				if (f == 4) {
					JB += 20;
				}
				if (f == 5) {
					JB += 25;
				}
				if (f == 6) {
					JB += 30;
				}
				if (f == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f), string.Empty)) {

			// Seventh column: g supplies the reward and A7 becomes the picked cell. The other six
			// row-one cells are set to 3.
			if (A7 == 1) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}

				a = cards [0];
				b = cards [1];
				c = cards [2];
				d = cards [3];
				e = cards [4];
				f = cards [5];
				g = cards [6];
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
				if (g == 1) {
					JB += 5;
				}
				if (g == 2) {
					JB += 10;
				}
				if (g == 3) {
					JB += 15;
				}
				if (g == 4) {
					JB += 20;
				}
				if (g == 5) {
					JB += 25;
				}
				if (g == 6) {
					JB += 30;
				}
				if (g == 7) {
					JB += 40;
				}
				jb.Play ();
			}
		}

		/////////////////
		/* 第2行按钮 */
		/////////////////

		if (GUI.Button (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Row-two buttons are Screen.width / 7 * 0.95 by Screen.width / 7 * 0.8, which is 96.9
			// by 81.6 at 720 pixels wide. They start 0.005 of the height below the 0.8u cells they
			// cover. The gate is state 2, which only a row-one pick sets. After this pick the
			// cells are 3 or 4, so further clicks do nothing.
			if (B1 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				// The deal for row two comes from a fresh shuffle. The row-one values a to g are
				// left as they were, so row one keeps showing its result.
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				// The picked cell goes to 3 and the others to 4, which returns the rest of the row
				// to the locked texture.
				B1 = 3;
				B2 = 4;
				B3 = 4;
				B4 = 4;
				B5 = 4;
				B6 = 4;
				B7 = 4;
				// Any value above 1 opens all of row three. Value 1 instead sets over and leaves
				// row three locked, which ends the round with what JB and ZS already hold.
				if (a2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (a2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				// Row-two reward table: values 2 to 6 add 10, 15, 20, 30 and 40 to JB, and value 7
				// adds 4 to ZS. For example, a dealt 5 adds 30.
				if (a2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (a2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (a2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (a2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (a2 == 6) {
					JB += 40;
					jb.Play ();
				}
				// A ZS reward plays zuanshi instead of jb.
				if (a2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Second column of row two: b2 decides between opening row three, ending the round and
			// the size of the reward.
			if (B2 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				B2 = 3;
				B1 = 4;
				B3 = 4;
				B4 = 4;
				B5 = 4;
				B6 = 4;
				B7 = 4;
				if (b2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (b2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				if (b2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (b2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (b2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (b2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (b2 == 6) {
					JB += 40;
					jb.Play ();
				}
				if (b2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Third column of row two: after this pick, B3 is the only row-two cell left at state
			// 3, and the six others read 4.
			if (B3 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				B3 = 3;
				B1 = 4;
				B2 = 4;
				B4 = 4;
				B5 = 4;
				B6 = 4;
				B7 = 4;
				if (c2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (c2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				if (c2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (c2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (c2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (c2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (c2 == 6) {
					JB += 40;
					jb.Play ();
				}
				if (c2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Fourth column of row two: a dealt 1 plays chongzi and ting together, and over makes
			// the closing button appear on this same pass further down.
			if (B4 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				B4 = 3;
				B1 = 4;
				B2 = 4;
				B3 = 4;
				B5 = 4;
				B6 = 4;
				B7 = 4;
				if (d2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (d2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				if (d2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (d2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (d2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (d2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (d2 == 6) {
					JB += 40;
					jb.Play ();
				}
				if (d2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Fifth column of row two: the order of the checks does not matter, because each value
			// matches exactly one branch.
			if (B5 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				B5 = 3;
				B1 = 4;
				B2 = 4;
				B3 = 4;
				B4 = 4;
				B6 = 4;
				B7 = 4;
				if (e2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (e2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				if (e2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (e2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (e2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (e2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (e2 == 6) {
					JB += 40;
					jb.Play ();
				}
				if (e2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Sixth column of row two: even a reward value of 7 opens row three, because 7 is
			// above 1.
			if (B6 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				B6 = 3;
				B1 = 4;
				B2 = 4;
				B3 = 4;
				B4 = 4;
				B5 = 4;
				B7 = 4;
				if (f2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (f2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				if (f2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (f2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (f2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (f2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (f2 == 6) {
					JB += 40;
					jb.Play ();
				}
				if (f2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Seventh column of row two: g2 follows the same unlock, end and reward rules as the
			// other six columns.
			if (B7 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a2 = cards [0];
				b2 = cards [1];
				c2 = cards [2];
				d2 = cards [3];
				e2 = cards [4];
				f2 = cards [5];
				g2 = cards [6];
				B7 = 3;
				B1 = 4;
				B2 = 4;
				B3 = 4;
				B4 = 4;
				B5 = 4;
				B6 = 4;
				if (g2 > 1) {
					C1 = 2;
					C2 = 2;
					C3 = 2;
					C4 = 2;
					C5 = 2;
					C6 = 2;
					C7 = 2;
				}
				if (g2 == 1) {
					over = true;
					chongzi.Play ();
					ting.Play ();
				}
				if (g2 == 2) {
					JB += 10;
					jb.Play ();
				}
				if (g2 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (g2 == 4) {
					JB += 20;
					jb.Play ();
				}
				if (g2 == 5) {
					JB += 30;
					jb.Play ();
				}
				if (g2 == 6) {
					JB += 40;
					jb.Play ();
				}
				if (g2 == 7) {
					ZS += 4;
					zuanshi.Play ();
				}
			}
		}

		///////////////////
		/* 第3行 按钮 */
		//////////////////

		if (GUI.Button (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Row three answers only at state 2, which a row-two pick with a value above 1 sets
			// for all seven cells.
			if (C1 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				// The row-two values stay as dealt, so rows one and two both keep showing their
				// results while row three is dealt.
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C1 = 3;
				C2 = 4;
				C3 = 4;
				C4 = 4;
				C5 = 4;
				C6 = 4;
				C7 = 4;
				// Row four opens only for values 3 and above. Values below 3 set over, play bird
				// and ting, and leave row four locked.
				if (a3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (a3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				// Row-three reward table: values 3 to 6 add 15, 25, 40 and 50 to JB, and value 7
				// adds 5 to ZS. A dealt 6 adds 50.
				if (a3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (a3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (a3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (a3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (a3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Second column of row three: b3 decides whether the round continues, and a value of 3
			// both opens row four and adds 15.
			if (C2 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C2 = 3;
				C1 = 4;
				C3 = 4;
				C4 = 4;
				C5 = 4;
				C6 = 4;
				C7 = 4;
				if (b3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (b3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				if (b3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (b3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (b3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (b3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (b3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Third column of row three: C3 becomes 3 and the other row-three cells become 4.
			if (C3 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C3 = 3;
				C1 = 4;
				C2 = 4;
				C4 = 4;
				C5 = 4;
				C6 = 4;
				C7 = 4;
				if (c3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (c3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				if (c3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (c3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (c3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (c3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (c3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Fourth column of row three: a value of 1 or 2 sets over, so the closing button
			// appears before row four is ever opened.
			if (C4 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C4 = 3;
				C1 = 4;
				C2 = 4;
				C3 = 4;
				C5 = 4;
				C6 = 4;
				C7 = 4;
				if (d3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (d3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				if (d3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (d3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (d3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (d3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (d3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Fifth column of row three: each value 3 to 7 also sets all of row four to 2 in the
			// block above.
			if (C5 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C5 = 3;
				C1 = 4;
				C2 = 4;
				C3 = 4;
				C4 = 4;
				C6 = 4;
				C7 = 4;
				if (e3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (e3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				if (e3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (e3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (e3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (e3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (e3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Sixth column of row three: with f3 equal to 7, ZS grows by 5 and row four still
			// opens.
			if (C6 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C6 = 3;
				C1 = 4;
				C2 = 4;
				C3 = 4;
				C4 = 4;
				C5 = 4;
				C7 = 4;
				if (f3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (f3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				if (f3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (f3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (f3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (f3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (f3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Seventh column of row three: the same rules as the other columns, with g3 as the
			// picked value.
			if (C7 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a3 = cards [0];
				b3 = cards [1];
				c3 = cards [2];
				d3 = cards [3];
				e3 = cards [4];
				f3 = cards [5];
				g3 = cards [6];
				C7 = 3;
				C1 = 4;
				C2 = 4;
				C3 = 4;
				C4 = 4;
				C5 = 4;
				C6 = 4;
				if (g3 > 2) {
					D1 = 2;
					D2 = 2;
					D3 = 2;
					D4 = 2;
					D5 = 2;
					D6 = 2;
					D7 = 2;
				}
				if (g3 < 3) {
					over = true;
					bird.Play ();
					ting.Play ();
				}
				if (g3 == 3) {
					JB += 15;
					jb.Play ();
				}
				if (g3 == 4) {
					JB += 25;
					jb.Play ();
				}
				if (g3 == 5) {
					JB += 40;
					jb.Play ();
				}
				if (g3 == 6) {
					JB += 50;
					jb.Play ();
				}
				if (g3 == 7) {
					ZS += 5;
					zuanshi.Play ();
				}
			}
		}

		//////////////////////
		/* 第4行按钮 */
		/////////////////////
		if (GUI.Button (new Rect (Screen.width / 7.2f * 0.45f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Row four is the last row. over is set on every pick here, whatever the value, so the
			// closing button always appears after it.
			if (D1 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				// This deal leaves rows one to three showing their own results, so the whole board
				// is visible when the round ends.
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D1 = 3;
				D2 = 4;
				D3 = 4;
				D4 = 4;
				D5 = 4;
				D6 = 4;
				D7 = 4;
				over = true;

				// Row-four reward table: values 4 to 6 add 20, 40 and 60 to JB, and value 7 adds 6
				// to ZS; each of these rewards also plays gameover. Values below 4 add nothing and
				// play pig and ting instead.
				if (a4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (a4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (a4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (a4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (a4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 1.35f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Second column of row four: D2 becomes 3 and the rest become 4, so no second row-four
			// pick is possible.
			if (D2 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D2 = 3;
				D1 = 4;
				D3 = 4;
				D4 = 4;
				D5 = 4;
				D6 = 4;
				D7 = 4;
				over = true;

				if (b4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (b4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (b4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (b4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (b4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 2.25f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Third column of row four: c4 chooses between the reward sounds with gameover and the
			// pig and ting pair.
			if (D3 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D3 = 3;
				D1 = 4;
				D2 = 4;
				D4 = 4;
				D5 = 4;
				D6 = 4;
				D7 = 4;
				over = true;

				if (c4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (c4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (c4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (c4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (c4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 3.15f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Fourth column of row four: over is already true before the value checks, so the
			// closing button does not depend on d4.
			if (D4 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D4 = 3;
				D1 = 4;
				D2 = 4;
				D3 = 4;
				D5 = 4;
				D6 = 4;
				D7 = 4;
				over = true;

				if (d4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (d4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (d4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (d4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (d4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.05f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Fifth column of row four: e4 equal to 6 adds 60, the largest single JB reward on the
			// board.
			if (D5 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D5 = 3;
				D1 = 4;
				D2 = 4;
				D3 = 4;
				D4 = 4;
				D6 = 4;
				D7 = 4;
				over = true;
				if (e4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (e4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (e4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (e4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (e4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 4.95f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Sixth column of row four: the same rules as the other columns, with f4 as the picked
			// value.
			if (D6 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D6 = 3;
				D1 = 4;
				D2 = 4;
				D3 = 4;
				D4 = 4;
				D5 = 4;
				D7 = 4;
				over = true;
				if (f4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (f4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (f4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (f4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (f4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		if (GUI.Button (new Rect (Screen.width / 7.2f * 5.85f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f), string.Empty)) {
			// Seventh column of row four: g4 equal to 7 adds 6 to ZS and plays zuanshi and
			// gameover together.
			if (D7 == 2) {
				for (int i = 0; i<cards.Length; i++) {
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				}
				a4 = cards [0];
				b4 = cards [1];
				c4 = cards [2];
				d4 = cards [3];
				e4 = cards [4];
				f4 = cards [5];
				g4 = cards [6];
				D7 = 3;
				D1 = 4;
				D2 = 4;
				D3 = 4;
				D4 = 4;
				D5 = 4;
				D6 = 4;
				over = true;

				if (g4 == 4) {
					JB += 20;
					jb.Play ();
					gameover.Play ();
				}
				if (g4 == 5) {
					JB += 40;
					jb.Play ();
					gameover.Play ();
				}
				if (g4 == 6) {
					JB += 60;
					jb.Play ();
					gameover.Play ();
				}
				if (g4 == 7) {
					ZS += 6;
					zuanshi.Play ();
					gameover.Play ();
				}
				if (g4 < 4) {
					pig.Play ();
					ting.Play ();
				}
			}
		}
		// The closing button is only created once over is set. Its style, "over", comes from
		// GUI.skin, which OnGUI set to customSkin.
		if (over) {
			if (GUI.Button (new Rect (Screen.width / 3.3f, Screen.height / 1.11f, Screen.width / 2.5f, Screen.width / 6.9f), string.Empty, GUI.skin.GetStyle ("over"))) {
				// The time scale is restored first, because nothing else in this class sets it
				// back to 1 after the window held it at 0.
				Time.timeScale = 1;
				posy2 = Screen.height / 1.8f;
				scaley2 = 0;
				window = false;
				// Round totals move into save. For example, picks worth 20, 30 and 15 followed by
				// a value-7 row-four hit add 65 to save.goldcoin and 6 to save.zs. Only the zs
				// total is written to PlayerPrefs in this method, under the key "zs".
				save.goldcoin += JB;
				save.zs += ZS;
				PlayerPrefs.SetInt ("zs", save.zs);
								// The statics are cleared so a later instance does not start with
								// this round's totals, and wind goes back to 0 to mark the window
								// closed.
								wind = 0;
				JB = 0;
				ZS = 0;
				// Destroying the GameObject removes this component along with its board, so the
				// round cannot be reopened. A new round needs a new instance, whose Start resets
				// every cell to state 1.
				Destroy (gameObject);
			}
		}
	}
}
