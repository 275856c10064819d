/*
 * Runs a one-time, four-row pick game in an immediate-mode GUI window, which opens when the player
 * clicks near this object in world space. Each Update syncs sound volumes, animates the window
 * open, and watches for that click; OnGUI draws the window, and baodaiWindow draws the board and
 * handles the picks. Each row holds seven cells whose state lives in the float fields A1–D7, and
 * each pick shuffles the cards array and gives the row its seven values. The chosen value adds to
 * the static JB or ZS tallies and then either unlocks the next row or sets over. Once over is set,
 * an exit button adds the tallies to save, resumes time and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Everything below runs on one component whose per-cell state is kept in separate named fields
/// instead of arrays, so every row's draw code and button code is repeated once for each of the
/// seven columns.
/// </summary>
public class baodai03 : MonoBehaviour 
{
	/// <summary>
	/// Top edge of the window in screen pixels. It starts at half the screen height and moves up
	/// toward 0 while the window opens.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window in pixels. It starts at 0 and grows toward Screen.height while the
	/// window opens, so the window appears to expand out of the middle of the screen.
	/// </summary>
	private float scaley2;
	/// <summary>
	/// Set by a pick that ends the run (a losing value in rows B or C, or any pick in row D). While
	/// true, baodaiWindow draws the exit button that pays out and closes everything.
	/// </summary>
	bool over;
	/// <summary>
	/// Coin tally for the current run, shown on the left label. It is static, so every baodai03
	/// instance shares it, and each Start sets it back to 0.
	/// </summary>
	private static int JB;
	/// <summary>
	/// Second tally, shown on the right label. It only grows through the top-value pick in rows B,
	/// C and D. Like JB, it is static and each Start sets it to 0.
	/// </summary>
	private static int ZS;
	/// <summary>
	/// Public and static so other scripts can read it. It is 1 from the opening click until the
	/// exit button is pressed and 0 otherwise, and Start also resets it.
	/// </summary>
	public static int wind=0;
	/// <summary>
	/// Full-screen background drawn first inside the window, under every cell and label.
	/// </summary>
	public Texture bao;
	/// <summary>
	/// Row A tile textures. hsT is drawn for state 1, the face-down cell that can be picked, hsO
	/// for state 2, the picked cell, and hsF for state 3, the cells not picked.
	/// </summary>
	public Texture hsT;
	public Texture hsO;
	public Texture hsF;
	/// <summary>
	/// Row B tile textures. htF is drawn for states 1 and 4, htT for state 2 (pickable) and htO for
	/// state 3 (picked). Rows C (jd*) and D (cd*) follow the same pattern.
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
	/// Symbols that row B (chong), row C (she) and row D (gui) show on their losing values. chong
	/// covers value 1, she covers 1–2 and gui covers 1–3.
	/// </summary>
	public Texture chong;
	public Texture she;
	public Texture gui;
	/// <summary>
	/// Prize icons for coin amounts, laid over a cell once its row has been picked. Which icon a
	/// value gets depends on the row; see the overlay blocks in baodaiWindow.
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
	/// Icons for the top value 7 in rows B, C and D. They match ZS awards of 3, 4 and 5.
	/// </summary>
	public Texture zs1;
	public Texture zs2;
	public Texture zs3;
	/// <summary>
	/// Skin applied on every OnGUI pass. The exit button reads its "over" style from this skin.
	/// </summary>
	public GUISkin customSkin;
	bool window;
	/// <summary>
	/// Label style for the two tallies. OnGUI resets its size and colour on every pass.
	/// </summary>
	private GUIStyle style = new GUIStyle();
	//row A
	private float A1;private float A2;private float A3;private float A4;private float A5;private float A6;private float A7;
	//row B
	private float B1;private float B2;private float B3;private float B4;private float B5;private float B6;private float B7;
	//row C
	private float C1;private float C2;private float C3;private float C4;private float C5;private float C6;private float C7;
	//row D
	private float D1;private float D2;private float D3;private float D4;private float D5;private float D6;private float D7;
	/// <summary>
	/// Loop counter, kept as a field and shared by all the shuffle loops in baodaiWindow.
	/// </summary>
	private int i;
	/// <summary>
	/// Values dealt to row A's seven columns after a row A pick. In that row, 1–7 add 5, 10, 15,
	/// 20, 25, 30 and 40 coins. All of them are 0 until the first pick, so no overlay is drawn.
	/// </summary>
	private int a;private int b;private int c;private int d;private int e;private int f;private int g;
	/// <summary>
	/// Values dealt to row B's columns. 1 ends the run. 2–6 add 10, 15, 20, 30 and 40 coins, and 7
	/// adds 3 to ZS.
	/// </summary>
	private int a2;private int b2;private int c2;private int d2;private int e2;private int f2;private int g2;
	/// <summary>
	/// Values dealt to row C's columns. 1 and 2 end the run. 3–6 add 15, 25, 40 and 50 coins, and 7
	/// adds 4 to ZS.
	/// </summary>
	private int a3;private int b3;private int c3;private int d3;private int e3;private int f3;private int g3;
	/// <summary>
	/// Values dealt to row D's columns. Every row D pick ends the run. 4–6 add 20, 40 and 60 coins,
	/// 7 adds 5 to ZS, and 1–3 add nothing.
	/// </summary>
	private int a4;private int b4;private int c4;private int d4;private int e4;private int f4;private int g4;
	/// <summary>
	/// Deck that every pick shuffles in place. It must hold at least seven entries, because each
	/// pick reads indices 0 to 6. Only values 1–7 have a texture or an award, so any other value
	/// draws no overlay.
	/// </summary>
	public int[] cards;

	/// <summary>
	/// Sound played by the opening click.
	/// </summary>
	public AudioSource open;
	public AudioSource jb;
	public AudioSource zuanshi;
	/// <summary>
	/// Losing sound for row B (value 1). Row C's loss plays bird and row D's low values play pig,
	/// and each is paired with ting.
	/// </summary>
	public AudioSource chongzi;
	public AudioSource bird;
	public AudioSource pig;
	public AudioSource ting;
	/// <summary>
	/// Played with each winning row D pick, together with the prize sound.
	/// </summary>
	public AudioSource gameover;


	/// <summary>
	/// Resets the shared tallies and the flag, sets every cell to state 1 and puts the window at
	/// zero height in the vertical middle of the screen.
	/// </summary>
	void Start () 
	{
		// JB and ZS are static, so a new instance would otherwise carry over tallies from an
		// earlier one.
		JB = 0;
		ZS = 0;
		wind = 0;
		// Cell states for rows A–D. 1 means row A is pickable and rows B–D are inactive, 2 means
		// pickable in rows B–D and picked in row A, 3 means the picked cell, and 4 means not
		// picked in rows B–D. Only row A starts out pickable.
		A1 = 1; A2  = 1; A3  = 1; A4  = 1; A5  = 1; A6  = 1; A7 = 1;
		B1 = 1; B2  = 1; B3  = 1; B4  = 1; B5  = 1; B6  = 1; B7 = 1;
		C1 = 1; C2  = 1; C3  = 1; C4  = 1; C5  = 1; C6  = 1; C7 = 1;
		D1 = 1; D2  = 1; D3  = 1; D4  = 1; D5  = 1; D6  = 1; D7 = 1;

		// The window starts at zero height in the vertical middle of the screen and is animated
		// open by Update.
		posy2 = Screen.height / 2f;
		scaley2 = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Copies the shared sound-effect level onto every source on each frame, so a volume change
		// elsewhere takes effect even while the window is open.
		open.volume = audio00.yinxiao;
		jb.volume = audio00.yinxiao;
		zuanshi.volume = audio00.yinxiao;
		chongzi.volume = audio00.yinxiao;
		bird.volume = audio00.yinxiao;
		pig.volume = audio00.yinxiao;
		ting.volume = audio00.yinxiao;
		gameover.volume = audio00.yinxiao;

		// The steps below are fixed per-frame amounts, not scaled by Time.deltaTime. They keep
		// advancing after baodaiWindow sets Time.timeScale to 0, because Update still runs at time
		// scale 0.
		if (window == true)
		{
			// Worked example at height 1000: posy2 starts at 500 and drops about 23.82 per frame.
			// After 21 frames it is about −0.12, and the check stops further moves.
			if (posy2 > 0)
			{
				posy2 += -Screen.height / 41.99f;
			}
			// At height 1000, scaley2 grows about 47.64 per frame and passes 1000 (about 1000.48)
			// on frame 21. The window reaches full height on the same frame that its top reaches
			// the screen edge.
			if (scaley2 < Screen.height)
			{
				scaley2 += Screen.height / 20.99f;
			}
		}

		// The click only counts while the window is shut and both outside flags hold the values
		// checked here. The window == false test stops repeat clicks from replaying the open sound
		// while the window is up.
		if (Input.GetMouseButtonDown(0) && window == false && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1)
		{
			// Converts the mouse position from pixels into world coordinates, so the hit test
			// below uses the same units as transform.position.
			Vector3 touchPosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			
			// The hit area is an open square 24 world units wide, centred on this object. A click
			// exactly on the edge does not count. The check is done per axis.
			if(transform.position.x-12 < touchPosition.x && touchPosition.x < transform.position.x+12)
			{
				if(transform.position.y-12 < touchPosition.y && touchPosition.y < transform.position.y+12)
				{
					// Setting window to true starts the animation in the branch above and makes
					// OnGUI draw the window from the next GUI pass on.
					open.Play();
					window = true;
					wind =1;
				}
			}
		}
	}
	/// <summary>
	/// Draws the window only while it is open. Its rectangle comes from posy2 and scaley2, so it
	/// follows the animation in Update.
	/// </summary>
	void OnGUI () 
	{
		// Assigning the skin here means every control inside baodaiWindow, including the exit
		// button's "over" style, looks its styles up in customSkin.
		GUI.skin=customSkin;
		if(window == true)
		{
			// Window id 0 with no title. Controls inside use window-local coordinates, so the
			// whole board moves with posy2 until posy2 reaches about 0.
			GUI.Window(0,new Rect(0, posy2, Screen.width, scaley2),baodaiWindow,string.Empty  ); 
		}

		// The tally font scales with the screen. For example, at height 720 it is 20 points. The
		// style is rebuilt on every pass, so a resolution change shows up at once.
		style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color(1, 1, 1, 1);

	}
	/// <summary>
	/// Draws the board and handles every pick; it is called by GUI.Window on each GUI pass while
	/// the window is open. Tiles for each state come first, then value overlays for rows that have
	/// been dealt, then invisible-label buttons. Because the buttons come last, a pick changes the
	/// textures only on the next pass.
	/// </summary>
	void baodaiWindow(int windowID)
	{
		// Pauses game time whenever the window is drawn. It is set again on every pass, so other
		// code cannot resume time while the window is up. Only the exit button sets it back to 1.
		Time.timeScale = 0;
		// Full-screen background inside the window. Because the window is only scaley2 tall, only
		// part of it shows while the animation runs.
		GUI.DrawTexture(new Rect(0,0, Screen.width , Screen.height),bao);
		// Coin tally at about 32% of the width and 44% of the height, in a fixed 120×80 box. At
		// width 1080 it starts at x ≈ 348.
		GUI.Label(new Rect(Screen.width  / 3.1f ,Screen.height * 0.44f, 120, 80), JB.ToString(), style);

		// Second tally at width / 1.45. At width 1080 that is x ≈ 745, on the same line as the
		// coin tally.
		GUI.Label(new Rect(Screen.width  / 1.45f ,Screen.height * 0.44f, 120, 80), ZS.ToString(), style);

		// Row A column layout: one unit is Screen.width / 7.2, and column k starts at 0.45 + 0.9·k
		// units, so the columns run from 0.45 to 5.85. At width 720 a unit is 100 px, so A1 spans
		// x 45–130 and is 90 px tall.
		if(A1 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}
		if(A2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}
		if(A3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}
		if(A4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}
		if(A5 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}
		if(A6 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}
		if(A7 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsT);}

		// Picked cell in row A (state 2). It is drawn one full unit square, 0.05 unit left and
		// slightly higher than the face-down tile, so the opened tile looks a bit larger.
		if(A1 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.495f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),hsO);}
		if(A2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.495f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),hsO);}
		if(A3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.495f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),hsO);}
		if(A4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.495f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),hsO);}
		if(A5 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.0f, Screen.height * 0.495f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),hsO);}	
		if(A6 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.495f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),hsO);}
		if(A7 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.495f, Screen.width / 7.3f * 1, Screen.width / 7.2f * 1),hsO);}

		// The other row A cells after a pick (state 3). They use the same rectangle as the
		// face-down tile.
		if(A1 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}
		if(A2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}
		if(A3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}
		if(A4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}
		if(A5 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}	
		if(A6 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}
		if(A7 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),hsF);}




		// Row B inactive tiles. State 1 is before row A is picked and state 4 is after another row
		// B cell was picked. Both share one texture, so a row looks the same before and after it
		// is done.
		if(B1 == 1 || B1 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}
		if(B2 == 1 || B2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}
		if(B3 == 1 || B3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}
		if(B4 == 1 || B4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}
		if(B5 == 1 || B5 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}
		if(B6 == 1 || B6 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}
		if(B7 == 1 || B7 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htF);}

		// Row B pickable tiles (state 2). A row A pick puts all seven into this state.
		if(B1 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}
		if(B2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}
		if(B3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}
		if(B4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}
		if(B5 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}
		if(B6 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}
		if(B7 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.598f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),htT);}

		// The picked cell in row B (state 3). It is drawn one unit square and slightly higher,
		// like row A's opened tile.
		if(B1 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}
		if(B2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}
		if(B3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}
		if(B4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}
		if(B5 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.0f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}	
		if(B6 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}
		if(B7 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.589f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),htO);}



		// Row C inactive tiles (states 1 and 4) at 68.9% of the height, laid out like row B.
		if(C1 == 1 || C1 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}
		if(C2 == 1 || C2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}
		if(C3 == 1 || C3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}
		if(C4 == 1 || C4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}
		if(C5 == 1 || C5 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}
		if(C6 == 1 || C6 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}
		if(C7 == 1 || C7 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdF);}

		// Row C pickable tiles (state 2). They appear only after a row B pick with a value above
		// 1.
		if(C1 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		if(C2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		if(C3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		if(C4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		if(C5 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		if(C6 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		if(C7 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),jdT);}
		
		// The picked cell in row C, drawn larger, starting at 67.9% of the height.
		if(C1 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}
		if(C2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}
		if(C3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}
		if(C4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}
		if(C5 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.0f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}
		if(C6 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}
		if(C7 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.679f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),jdO);}


		// Row D inactive tiles (states 1 and 4) at 78% of the height.
		if(D1 == 1 || D1 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}
		if(D2 == 1 || D2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}
		if(D3 == 1 || D3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}
		if(D4 == 1 || D4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}
		if(D5 == 1 || D5 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}
		if(D6 == 1 || D6 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}
		if(D7 == 1 || D7 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdF);}

		// Row D pickable tiles (state 2). They appear only after a row C pick with a value above
		// 2.
		if(D1 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}
		if(D2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}
		if(D3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}
		if(D4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}
		if(D5 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}
		if(D6 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}
		if(D7 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.78f, Screen.width / 7.2f * 0.8f, Screen.width / 7.2f * 0.8f),cdT);}

		// The picked cell in row D, one unit square.
		if(D1 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.4f, Screen.height * 0.778f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}
		if(D2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.3f, Screen.height * 0.778f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}
		if(D3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.2f, Screen.height * 0.778f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}
		if(D4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.1f, Screen.height * 0.778f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}
		if(D5 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.0f, Screen.height * 0.778f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}
		if(D6 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.9f, Screen.height * 0.778f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}
		// Column 7 of this row uses 0.782 of the height instead of 0.778, which puts that one
		// opened tile a little lower than the others.
		if(D7 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.8f, Screen.height * 0.782f, Screen.width / 7.2f * 1, Screen.width / 7.2f * 1),cdO);}




////////////////////////////gift under	
		if(a == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		// Row A value overlays. For each column, the icon for its value is drawn once the row has
		// been dealt. The size is Screen.width / 7 in integer division, times 0.7. At width 720
		// that is 102·0.7 ≈ 71.4 px. The icons shown match the coins added at pick time.
		if(a == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(a == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(a == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(a == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(a == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(a == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.49f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}

		// Column 2 of row A. Only x differs, and it moves 0.9 unit per column from 0.49.
		if(b == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		if(b == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(b == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(b == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(b == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(b == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(b == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.39f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}

		// Column 3 overlay for row A.
		if(c == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		if(c == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(c == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(c == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(c == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(c == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(c == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.29f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}

		// Column 4 overlay for row A.
		if(d == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		if(d == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(d == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(d == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(d == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(d == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(d == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.19f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}

		// Column 5 overlay for row A.
		if(e == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		if(e == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(e == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(e == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(e == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(e == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(e == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.09f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}

		// Column 6 overlay for row A.
		if(f == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		if(f == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(f == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(f == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(f == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(f == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(f == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.99f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}

		// Column 7 overlay for row A.
		if(g == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb5);}
		if(g == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(g == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(g == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(g == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(g == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(g == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.89f, Screen.height * 0.51f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
////////////////////////////sec gift sec
		if(a2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		// Row B overlays. Value 1 shows chong at 59.8% of the height. Values 2–6 show coin icons
		// at 60.3% for 10, 15, 20, 30 and 40, and 7 shows zs1. Unlike row A, value 5 shows 30
		// rather than 25.
		if(a2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(a2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(a2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(a2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(a2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(a2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs1);}

		// Column 2 of row B. Each column repeats the same value-to-icon map with x moved by 0.9
		// unit.
		if(b2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		if(b2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(b2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(b2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(b2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(b2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		// The width of this one icon divides by 7.2f instead of integer 7, so at width 720 it is
		// 70 px wide rather than 71.4.
		if(b2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.603f, Screen.width / 7.2f * 0.7f, Screen.width / 7 * 0.7f),zs1);}

		// Column 3 overlay for row B.
		if(c2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		if(c2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(c2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(c2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(c2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(c2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(c2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs1);}

		// Column 4 overlay for row B.
		if(d2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		if(d2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(d2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(d2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(d2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(d2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(d2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs1);}

		// Column 5 overlay for row B.
		if(e2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		if(e2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(e2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(e2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(e2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(e2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(e2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs1);}

		// Column 6 overlay for row B. The x multiplier 5 is the same 0.9-unit step written as a
		// whole number.
		if(f2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		if(f2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(f2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(f2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(f2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(f2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(f2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs1);}

		// Column 7 overlay for row B.
		if(g2 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.598f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),chong);}
		if(g2 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb10);}
		if(g2 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(g2 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(g2 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb30);}
		if(g2 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(g2 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.603f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs1);}
///////////////////////////////////////////////////////////////////////third gift //////////////////////////////////////
		if(a3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		// Row C overlays at 68.9% of the height. Values 1 and 2 both show she, which matches the
		// two losing values. 3–6 show 15, 25, 40 and 50 coins, and 7 shows zs2.
		if(a3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(a3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(a3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(a3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(a3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(a3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}

		// Column 2 overlay for row C.
		if(b3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(b3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(b3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(b3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(b3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(b3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(b3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}

		// Column 3 overlay for row C.
		if(c3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(c3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(c3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(c3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(c3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(c3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(c3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}

		// Column 4 overlay for row C.
		if(d3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(d3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(d3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(d3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(d3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(d3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(d3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}

		// Column 5 overlay for row C.
		if(e3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(e3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(e3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(e3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(e3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(e3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(e3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}

		// Column 6 overlay for row C.
		if(f3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(f3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(f3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(f3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(f3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(f3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(f3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}

		// Column 7 overlay for row C.
		if(g3 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(g3 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),she);}
		if(g3 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb15);}
		if(g3 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb25);}
		if(g3 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(g3 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb50);}
		if(g3 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.689f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs2);}
////////////////////////////////////////////////////////////////////fourth gift///////////////////////////////////////////
		if(a4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		// Row D overlays at 78.2% of the height. Values 1–3 all show gui, 4–6 show 20, 40 and 60
		// coins, and 7 shows zs3.
		if(a4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(a4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(a4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(a4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(a4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(a4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 0.5f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Column 2 overlay for row D.
		if(b4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(b4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(b4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(b4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(b4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(b4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(b4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 1.4f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Column 3 overlay for row D.
		if(c4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(c4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(c4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(c4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(c4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(c4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(c4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 2.3f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Column 4 overlay for row D.
		if(d4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(d4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(d4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(d4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(d4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(d4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(d4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 3.2f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Column 5 overlay for row D.
		if(e4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(e4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(e4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(e4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(e4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(e4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(e4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 4.1f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Column 6 overlay for row D.
		if(f4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(f4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(f4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(f4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(f4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(f4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(f4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Column 7 overlay for row D.
		if(g4 == 1){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(g4 == 2){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(g4 == 3){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),gui);}
		if(g4 == 4){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb20);}
		if(g4 == 5){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb40);}
		if(g4 == 6){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),jb60);}
		if(g4 == 7){GUI.DrawTexture(new Rect(Screen.width / 7.2f * 5.9f, Screen.height * 0.782f, Screen.width / 7 * 0.7f, Screen.width / 7 * 0.7f),zs3);}

		// Hit area for A1, the same rectangle as its face-down tile. The button is drawn on every
		// pass, but it only acts while A1 is still 1. After any row A pick all of row A is 2 or 3,
		// so later clicks do nothing.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			// State 1 is the only pickable state in row A. This guard makes the row one pick only.
			if(A1 == 1)
			{
				// Shuffles by swapping each position once with a random position in the whole
				// array. Random.Range with int bounds excludes the upper bound, so indices stay in
				// range. An empty array skips the loop, and the read of cards[0] below then
				// throws.
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				// All seven columns of row A take the first seven shuffled values at once. The
				// overlays reveal the whole row, but only the clicked column's value is awarded.
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				// Marks the clicked cell as picked. That cell then draws the opened tile, and its
				// button stops acting.
				A1 = 2;
				// Every other row A cell goes to the not-picked state. This locks the row.
				A2 = 3;A3 = 3;A4 = 3;A5 = 3;A6 = 3;A7 = 3;
				// Row A always unlocks row B, whatever value was dealt. Row A itself never ends
				// the run.
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				// Awards the clicked column's value. For example, a = 6 adds 30 to JB. A value
				// outside 1–7 adds nothing, but the coin sound still plays below.
				if(a == 1){JB += 5;}
				if(a == 2){JB += 10;}
				if(a == 3){JB += 15;}
				if(a == 4){JB += 20;}
				if(a == 5){JB += 25;}
				if(a == 6){JB += 30;}
				if(a == 7){JB += 40;}
				// The coin sound plays for every row A pick.
				jb.Play();
			}
		}
		// Column 2 of row A. It repeats column 1 but keeps A2 as the picked cell and awards b.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			// Acts only while A2 is still in its pickable state 1.
			if(A2 == 1)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				// A2 becomes the picked cell, and A1 joins the locked cells.
				A2 = 2;
				A1 = 3;A3 = 3;A4 = 3;A5 = 3;A6 = 3;A7 = 3;
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				if(b == 1){JB += 5;}
				if(b == 2){JB += 10;}
				if(b == 3){JB += 15;}
				if(b == 4){JB += 20;}
				if(b == 5){JB += 25;}
				if(b == 6){JB += 30;}
				if(b == 7){JB += 40;}
				jb.Play();
			}
		}
		// Column 3 of row A. It awards c and marks A3 as picked.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			if(A3 == 1)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				A3 = 2;
				A1 = 3;A2 = 3;A4 = 3;A5 = 3;A6 = 3;A7 = 3;
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				if(c == 1){JB += 5;}
				if(c == 2){JB += 10;}
				if(c == 3){JB += 15;}
				if(c == 4){JB += 20;}
				if(c == 5){JB += 25;}
				if(c == 6){JB += 30;}
				if(c == 7){JB += 40;}
				jb.Play();
			}
		}
		// Column 4 of row A. It awards d and marks A4 as picked.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			if(A4 == 1)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				A4 = 2;
				A1 = 3;A2 = 3;A3 = 3;A5 = 3;A6 = 3;A7 = 3;
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				if(d == 1){JB += 5;}
				if(d == 2){JB += 10;}
				if(d == 3){JB += 15;}
				if(d == 4){JB += 20;}
				if(d == 5){JB += 25;}
				if(d == 6){JB += 30;}
				if(d == 7){JB += 40;}
				jb.Play();
			}
		}
		// Column 5 of row A. It awards e and marks A5 as picked.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			if(A5 == 1)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				A5 = 2;
				A1 = 3;A2 = 3;A3 = 3;A4 = 3;A6 = 3;A7 = 3;
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				if(e == 1){JB += 5;}
				if(e == 2){JB += 10;}
				if(e == 3){JB += 15;}
				if(e == 4){JB += 20;}
				if(e == 5){JB += 25;}
				if(e == 6){JB += 30;}
				if(e == 7){JB += 40;}
				jb.Play();
			}
		}
		// Column 6 of row A. It awards f and marks A6 as picked.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			if(A6 == 1)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				A6 = 2;
				A1 = 3;A2 = 3;A3 = 3;A4 = 3;A5 = 3;A7 = 3;
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				if(f == 1){JB += 5;}
				if(f == 2){JB += 10;}
				if(f == 3){JB += 15;}
				if(f == 4){JB += 20;}
				if(f == 5){JB += 25;}
				if(f == 6){JB += 30;}
				if(f == 7){JB += 40;}
				jb.Play();
			}
		}
		// Column 7 of row A. It awards g and marks A7 as picked.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.5f, Screen.width / 7.2f * 0.85f, Screen.width / 7.2f * 0.9f),string.Empty ))
		{	
			if(A7 == 1)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];
				e = cards[4];
				f = cards[5];
				g = cards[6];
				A7 = 2;
				A1 = 3;A2 = 3;A3 = 3;A4 = 3;A5 = 3;A6 = 3;
				B1 = 2;B2 = 2;B3 = 2;B4 = 2;B5 = 2;B6 = 2;B7 = 2;
				if(g == 1){JB += 5;}
				if(g == 2){JB += 10;}
				if(g == 3){JB += 15;}
				if(g == 4){JB += 20;}
				if(g == 5){JB += 25;}
				if(g == 6){JB += 30;}
				if(g == 7){JB += 40;}
				jb.Play();
			}
		}


/////////////////////////////////B1//////////////////////////////////
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			// Row B cells act only in state 2, which a row A pick sets. Before that they are 1 and
			// the click is ignored. The hit box is Screen.width / 7 in integer division, times
			// 0.95 wide by times 0.8 tall, starting at 60.3% of the height.
			if(B1 == 2)
			{
				// A fresh shuffle of the same array. Row B's values therefore don't depend on row
				// A's, apart from the order row A's shuffle left behind.
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				// Deals row B's seven values. These overwrite nothing from row A, because each row
				// has its own set of value fields.
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				// The clicked row B cell becomes the picked cell, state 3.
				B1 = 3;
				// The rest of row B go to state 4, which draws the inactive texture and makes
				// their buttons ignore clicks.
				B2 = 4;B3 = 4;B4 = 4;B5 = 4;B6 = 4;B7 = 4;
				// Any value above 1 unlocks row C. For example, a2 = 5 sets C1–C7 to 2 and adds 30
				// coins below. A value of 0 or below would neither unlock row C nor set over.
				if(a2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				// Value 1 ends the run. Setting over shows the exit button, and row C stays
				// locked.
				if(a2 == 1){over = true;chongzi.Play();ting.Play();}
				// Values 2–6 map to 10, 15, 20, 30 and 40 coins, so value 5 gives 30 here, not 25
				// as in row A.
				if(a2 == 2){JB += 10;jb.Play();}
				if(a2 == 3){JB += 15;jb.Play();}
				if(a2 == 4){JB += 20;jb.Play();}
				if(a2 == 5){JB += 30;jb.Play();}
				if(a2 == 6){JB += 40;jb.Play();}
				// The top value adds 3 to ZS instead of coins and plays its own sound.
				if(a2 == 7){ZS += 3;zuanshi.Play();}
			}
		}
		// Column 2 of row B. Same rules, awarding b2 and marking B2 as picked.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(B2 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				B2 = 3;
				B1 = 4;B3 = 4;B4 = 4;B5 = 4;B6 = 4;B7 = 4;
				if(b2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				if(b2 == 1){over = true;chongzi.Play();ting.Play();}
				if(b2 == 2){JB += 10;jb.Play();}
				if(b2 == 3){JB += 15;jb.Play();}
				if(b2 == 4){JB += 20;jb.Play();}
				if(b2 == 5){JB += 30;jb.Play();}
				if(b2 == 6){JB += 40;jb.Play();}
				if(b2 == 7){ZS += 3;zuanshi.Play();}
			}
		}
		// Column 3 of row B, awarding c2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(B3 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				B3 = 3;
				B1 = 4;B2 = 4;B4 = 4;B5 = 4;B6 = 4;B7 = 4;
				if(c2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				if(c2 == 1){over = true;chongzi.Play();ting.Play();}
				if(c2 == 2){JB += 10;jb.Play();}
				if(c2 == 3){JB += 15;jb.Play();}
				if(c2 == 4){JB += 20;jb.Play();}
				if(c2 == 5){JB += 30;jb.Play();}
				if(c2 == 6){JB += 40;jb.Play();}
				if(c2 == 7){ZS += 3;zuanshi.Play();}
			}
		}
		// Column 4 of row B, awarding d2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(B4 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				B4 = 3;
				B1 = 4;B2 = 4;B3 = 4;B5 = 4;B6 = 4;B7 = 4;
				if(d2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				if(d2 == 1){over = true;chongzi.Play();ting.Play();}
				if(d2 == 2){JB += 10;jb.Play();}
				if(d2 == 3){JB += 15;jb.Play();}
				if(d2 == 4){JB += 20;jb.Play();}
				if(d2 == 5){JB += 30;jb.Play();}
				if(d2 == 6){JB += 40;jb.Play();}
				if(d2 == 7){ZS += 3;zuanshi.Play();}
			}
		}
		// Column 5 of row B, awarding e2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(B5 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				B5 = 3;
				B1 = 4;B2 = 4;B3 = 4;B4 = 4;B6 = 4;B7 = 4;
				if(e2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				if(e2 == 1){over = true;chongzi.Play();ting.Play();}
				if(e2 == 2){JB += 10;jb.Play();}
				if(e2 == 3){JB += 15;jb.Play();}
				if(e2 == 4){JB += 20;jb.Play();}
				if(e2 == 5){JB += 30;jb.Play();}
				if(e2 == 6){JB += 40;jb.Play();}
				if(e2 == 7){ZS += 3;zuanshi.Play();}
			}
		}
		// Column 6 of row B, awarding f2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(B6 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				B6 = 3;
				B1 = 4;B2 = 4;B3 = 4;B4 = 4;B5 = 4;B7 = 4;
				if(f2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				if(f2 == 1){over = true;chongzi.Play();ting.Play();}
				if(f2 == 2){JB += 10;jb.Play();}
				if(f2 == 3){JB += 15;jb.Play();}
				if(f2 == 4){JB += 20;jb.Play();}
				if(f2 == 5){JB += 30;jb.Play();}
				if(f2 == 6){JB += 40;jb.Play();}
				if(f2 == 7){ZS += 3;zuanshi.Play();}
			}
		}
		// Column 7 of row B, awarding g2.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.603f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(B7 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				e2 = cards[4];
				f2 = cards[5];
				g2 = cards[6];
				B7 = 3;
				B1 = 4;B2 = 4;B3 = 4;B4 = 4;B5 = 4;B6 = 4;
				if(g2 > 1){C1 = 2;C2 = 2;C3 = 2;C4 = 2;C5 = 2;C6 = 2;C7 = 2;}
				if(g2 == 1){over = true;chongzi.Play();ting.Play();}
				if(g2 == 2){JB += 10;jb.Play();}
				if(g2 == 3){JB += 15;jb.Play();}
				if(g2 == 4){JB += 20;jb.Play();}
				if(g2 == 5){JB += 30;jb.Play();}
				if(g2 == 6){JB += 40;jb.Play();}
				if(g2 == 7){ZS += 3;zuanshi.Play();}
			}
		}

		////////////////////////B2//////////////////////

		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			// Row C cells act only in state 2, which only a row B pick with a value above 1 sets.
			// The hit box starts at 68.9% of the height.
			if(C1 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				// The clicked row C cell becomes the picked cell.
				C1 = 3;
				C2 = 4;C3 = 4;C4 = 4;C5 = 4;C6 = 4;C7 = 4;
				// The threshold is higher than in row B. Only values 3–7 unlock row D.
				if(a3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				// Values 1 and 2 both end the run here. That makes row C harder to pass than row
				// B.
				if(a3 < 3){over = true;bird.Play();ting.Play();}
				// Values 3–6 map to 15, 25, 40 and 50 coins.
				if(a3 == 3){JB += 15;jb.Play();}
				if(a3 == 4){JB += 25;jb.Play();}
				if(a3 == 5){JB += 40;jb.Play();}
				if(a3 == 6){JB += 50;jb.Play();}
				// The top value adds 4 to ZS.
				if(a3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		// Column 2 of row C, awarding b3.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(C2 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				C2 = 3;
				C1 = 4;C3 = 4;C4 = 4;C5 = 4;C6 = 4;C7 = 4;
				if(b3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				if(b3 < 3){over = true;bird.Play();ting.Play();}
				if(b3 == 3){JB += 15;jb.Play();}
				if(b3 == 4){JB += 25;jb.Play();}
				if(b3 == 5){JB += 40;jb.Play();}
				if(b3 == 6){JB += 50;jb.Play();}
				if(b3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		// Column 3 of row C, awarding c3.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(C3 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				C3 = 3;
				C1 = 4;C2 = 4;C4 = 4;C5 = 4;C6 = 4;C7 = 4;
				if(c3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				if(c3 < 3){over = true;bird.Play();ting.Play();}
				if(c3 == 3){JB += 15;jb.Play();}
				if(c3 == 4){JB += 25;jb.Play();}
				if(c3 == 5){JB += 40;jb.Play();}
				if(c3 == 6){JB += 50;jb.Play();}
				if(c3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		// Column 4 of row C, awarding d3.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(C4 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				C4 = 3;
				C1 = 4;C2 = 4;C3 = 4;C5 = 4;C6 = 4;C7 = 4;
				if(d3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				if(d3 < 3){over = true;bird.Play();ting.Play();}
				if(d3 == 3){JB += 15;jb.Play();}
				if(d3 == 4){JB += 25;jb.Play();}
				if(d3 == 5){JB += 40;jb.Play();}
				if(d3 == 6){JB += 50;jb.Play();}
				if(d3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		// Column 5 of row C, awarding e3.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(C5 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				C5 = 3;
				C1 = 4;C2 = 4;C3 = 4;C4 = 4;C6 = 4;C7 = 4;
				if(e3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				if(e3 < 3){over = true;bird.Play();ting.Play();}
				if(e3 == 3){JB += 15;jb.Play();}
				if(e3 == 4){JB += 25;jb.Play();}
				if(e3 == 5){JB += 40;jb.Play();}
				if(e3 == 6){JB += 50;jb.Play();}
				if(e3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		// Column 6 of row C, awarding f3.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(C6 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				C6 = 3;
				C1 = 4;C2 = 4;C3 = 4;C4 = 4;C5 = 4;C7 = 4;
				if(f3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				if(f3 < 3){over = true;bird.Play();ting.Play();}
				if(f3 == 3){JB += 15;jb.Play();}
				if(f3 == 4){JB += 25;jb.Play();}
				if(f3 == 5){JB += 40;jb.Play();}
				if(f3 == 6){JB += 50;jb.Play();}
				if(f3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		// Column 7 of row C, awarding g3.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.689f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(C7 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a3 = cards[0];
				b3 = cards[1];
				c3 = cards[2];
				d3 = cards[3];
				e3 = cards[4];
				f3 = cards[5];
				g3 = cards[6];
				C7 = 3;
				C1 = 4;C2 = 4;C3 = 4;C4 = 4;C5 = 4;C6 = 4;
				if(g3 > 2){D1 = 2;D2 = 2;D3 = 2;D4 = 2;D5 = 2;D6 = 2;D7 = 2;}
				if(g3 < 3){over = true;bird.Play();ting.Play();}
				if(g3 == 3){JB += 15;jb.Play();}
				if(g3 == 4){JB += 25;jb.Play();}
				if(g3 == 5){JB += 40;jb.Play();}
				if(g3 == 6){JB += 50;jb.Play();}
				if(g3 == 7){ZS += 4;zuanshi.Play();}
			}
		}
		////////////////////////////////////////////////B3//////////////////
		if(GUI.Button(new Rect(Screen.width / 7.2f * 0.45f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			// Row D cells act only in state 2, which only a row C pick with a value above 2 sets.
			// The hit box starts at 78.2% of the height.
			if(D1 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				// The clicked row D cell becomes the picked cell.
				D1 = 3;
				D2 = 4;D3 = 4;D4 = 4;D5 = 4;D6 = 4;D7 = 4;
				// Row D is the last row, so any pick here ends the run, win or lose.
				over = true;
				// Values 4–6 add 20, 40 and 60 coins and also play the gameover sound along with
				// the coin sound.
				if(a4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(a4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(a4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(a4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				// Values 1–3 add nothing. Value 0 or below would play no sound, but over is
				// already set either way.
				if(a4 < 4){pig.Play();ting.Play();}
			}
		}
		// Column 2 of row D, awarding b4.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 1.35f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(D2 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				D2 = 3;
				D1 = 4;D3 = 4;D4 = 4;D5 = 4;D6 = 4;D7 = 4;
				over = true;
				if(b4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(b4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(b4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(b4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				if(b4 < 4){pig.Play();ting.Play();}
			}
		}
		// Column 3 of row D, awarding c4.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 2.25f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(D3 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				D3 = 3;
				D1 = 4;D2 = 4;D4 = 4;D5 = 4;D6 = 4;D7 = 4;
				over = true;
				if(c4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(c4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(c4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(c4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				if(c4 < 4){pig.Play();ting.Play();}
			}
		}
		// Column 4 of row D, awarding d4.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 3.15f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(D4 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				D4 = 3;
				D1 = 4;D2 = 4;D3 = 4;D5 = 4;D6 = 4;D7 = 4;
				over = true;
				if(d4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(d4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(d4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(d4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				if(d4 < 4){pig.Play();ting.Play();}
			}
		}
		// Column 5 of row D, awarding e4.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.05f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(D5 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				D5 = 3;
				D1 = 4;D2 = 4;D3 = 4;D4 = 4;D6 = 4;D7 = 4;
				over = true;
				if(e4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(e4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(e4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(e4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				if(e4 < 4){pig.Play();ting.Play();}
			}
		}
		// Column 6 of row D, awarding f4.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 4.95f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(D6 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				D6 = 3;
				D1 = 4;D2 = 4;D3 = 4;D4 = 4;D5 = 4;D7 = 4;
				over = true;
				if(f4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(f4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(f4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(f4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				if(f4 < 4){pig.Play();ting.Play();}
			}
		}
		// Column 7 of row D, awarding g4.
		if(GUI.Button(new Rect(Screen.width / 7.2f * 5.85f, Screen.height * 0.782f, Screen.width / 7 * 0.95f, Screen.width / 7 * 0.8f),string.Empty ))
		{	
			if(D7 == 2)
			{
				for(i=0; i < cards.Length; i++) 
				{ 
					int temp = cards[i]; 
					int random = Random.Range(0, cards.Length); 
					cards[i] = cards[random]; 
					cards[random] = temp; 
				} 
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				e4 = cards[4];
				f4 = cards[5];
				g4 = cards[6];
				D7 = 3;
				D1 = 4;D2 = 4;D3 = 4;D4 = 4;D5 = 4;D6 = 4;
				over = true;
				if(g4 == 4){JB += 20;jb.Play();gameover.Play();}
				if(g4 == 5){JB += 40;jb.Play();gameover.Play();}
				if(g4 == 6){JB += 60;jb.Play();gameover.Play();}
				if(g4 == 7){ZS += 5;zuanshi.Play();gameover.Play();}
				if(g4 < 4){pig.Play();ting.Play();}
			}
		}

		// The exit button exists only after over is set. Because of the && short-circuit,
		// GUI.Button is not even called before that. It sits near the bottom at height / 1.11 and
		// is width / 2.5 wide. At width 1080 that is about 432 px, starting at x ≈ 327.
		if(over == true && GUI.Button(new Rect(Screen.width / 3.3f, Screen.height / 1.11f,Screen.width / 2.5f, Screen.width / 6.9f),string.Empty, GUI.skin.GetStyle("over"))){
			// Restores normal time before the object goes away. Otherwise the pause set in
			// baodaiWindow would outlast the window, since nothing else here sets it back.
			Time.timeScale = 1f;posy2 = Screen.height / 1.8f; scaley2 = 0;window = false;
			// Pays the run's tallies into the shared save totals.
			save.goldcoin += JB;
			save.zs += ZS;
			// Only the zs total is written to PlayerPrefs here. The coin total is only added to
			// save.goldcoin.
			PlayerPrefs.SetInt("zs",save.zs);
			// Clears the open flag and the tallies. They are static, so values left here would
			// still be seen by other code and instances after this object is gone.
			wind =0;
			JB = 0;ZS = 0;
			// Removes this object, so a given instance runs the game only once. The GUI window
			// stops being drawn once the component is gone.
			Destroy(gameObject);
		}
	}
}
