/*
 * Runs a four-row card-picking round inside a full-screen IMGUI window. The window opens when the
 * left mouse button is pressed within 12 world units of this object, but only while no other UI is
 * flagged. While open, the window keeps Time.timeScale at 0 and startUI.UIHelp at 1, draws each
 * row's cards from per-column state floats, and shows the JB and ZS totals. A pick shuffles the
 * shared cards array, copies its first seven entries into that row's value fields, marks the
 * picked and passed-over columns, adds the picked value's reward to the static totals, and then
 * either unlocks the next row or sets over. Row 1 always unlocks row 2, rows 2 and 3 end the round
 * on low values, and any row-4 pick ends it. Once over is set, a close button adds the totals to
 * save, stores save.zs in PlayerPrefs, resumes time and destroys this object.
 */
using UnityEngine;

/// <summary>
/// One instance handles exactly one round, because the close button destroys it. All instance
/// fields therefore live for a single round; only JB and ZS, being static, outlive it.
/// </summary>
public class baodai : MonoBehaviour {

	
	
	/// <summary>
	/// Becomes true when the round ends: on a value of 1 in row 2, a value below 3 in row 3, or any
	/// pick in row 4. It is never set back to false; the close button that reads it destroys the
	/// object instead.
	/// </summary>
	private bool over;
	

	/// <summary>
	/// Static, so one count is shared by every instance of this class. A value of 7 adds 1, 2 or 3
	/// to it in rows 2, 3 or 4. Start and the close button set it back to 0, so any instance's
	/// Start zeroes the count for all of them.
	/// </summary>
	private static int ZS;
	
	/// <summary>
	/// Full-screen background, drawn first in the window so every other texture lies on top of it.
	/// </summary>
	public Texture bao;
	
	/// <summary>
	/// Row 1 textures keyed by the A states: hsT for state 1 (still pickable), hsO for state 2 (the
	/// picked column, drawn in a larger rect) and hsF for state 3 (a column passed over).
	/// </summary>
	public Texture hsT;
	public Texture hsO;
	public Texture hsF;
	
	
	/// <summary>
	/// Row 2 textures keyed by the B states: htF for states 1 and 4, htT for state 2 and htO for
	/// state 3. Because htF covers both 1 and 4, a locked column and a passed-over column look
	/// alike.
	/// </summary>
	public Texture htF;
	public Texture htT;
	public Texture htO;
	
	
	/// <summary>
	/// Row 3 textures keyed by the C states, with the same mapping as row 2: jdF for 1 and 4, jdT
	/// for 2, jdO for 3.
	/// </summary>
	public Texture jdF;
	public Texture jdT;
	public Texture jdO;
	
	
	/// <summary>
	/// Row 4 textures keyed by the D states: cdF for 1 and 4, cdT for 2, cdO for 3.
	/// </summary>
	public Texture cdF;
	public Texture cdT;
	public Texture cdO;
	
	
	
	/// <summary>
	/// Icons for the values that pay nothing: chong for value 1 in row 2, she for values 1 and 2 in
	/// row 3, gui for values 1 to 3 in row 4. These are the same values that end the round in those
	/// rows without a reward.
	/// </summary>
	public Texture chong;
	public Texture she;
	public Texture gui;
	
	
	/// <summary>
	/// Value icons whose number matches the JB amount the same value pays. For example, jb25 is
	/// drawn for a row-1 value of 5 and for a row-3 value of 4, and both add 25. jb5 appears only
	/// in row 1, jb50 only in row 3 and jb60 only in row 4.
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
	/// Drawn for value 7 in rows 2, 3 and 4 respectively, matching the ZS increase of 1, 2 or 3
	/// that this value gives in each of those rows.
	/// </summary>
	public Texture zs1;
	public Texture zs2;
	public Texture zs3;
	
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI pass. The close button looks up a style
	/// named "over" in it, and the empty-content card buttons use its default button style.
	/// </summary>
	public GUISkin customSkin;
	
	
	/// <summary>
	/// Label style for the two totals. Its font size and colour are set in OnGUI on every pass,
	/// after the window call.
	/// </summary>
	private GUIStyle style = new GUIStyle ();
		
	
	/// <summary>
	/// True from the click on this object until the close button. OnGUI shows the window only while
	/// it is set, and Update ignores clicks while it is set.
	/// </summary>
	private bool window = false;
		
	
	
		/// <summary>
		/// Row 1 state per column, left to right: 1 means the column can be picked, 2 marks the
		/// picked one, 3 marks one passed over. Only whole numbers are ever stored, so the float ==
		/// tests are exact.
		/// </summary>
		private float A1;
		private float A2;
		private float A3;
		private float A4;
		private float A5;
		private float A6;
		private float A7;
		
		
		/// <summary>
		/// Row 2 state per column: 1 locked, 2 selectable, 3 picked, 4 passed over. Any row-1 pick
		/// moves all seven to 2.
		/// </summary>
		private float B1;
		private float B2;
		private float B3;
		private float B4;
		private float B5;
		private float B6;
		private float B7;
		
		
		/// <summary>
		/// Row 3 state, with the same codes as row 2. It moves from 1 to 2 only when the row-2 pick
		/// reveals a value above 1.
		/// </summary>
		private float C1;
		private float C2;
		private float C3;
		private float C4;
		private float C5;
		private float C6;
		private float C7;
		
		
		/// <summary>
		/// Row 4 state, with the same codes. It moves from 1 to 2 only when the row-3 pick reveals
		/// a value above 2.
		/// </summary>
		private float D1;
		private float D2;
		private float D3;
		private float D4;
		private float D5;
		private float D6;
		private float D7;
		
		/// <summary>
		/// Loop counter shared by every shuffle in the window callback; no two shuffles run at
		/// once, so sharing it is harmless.
		/// </summary>
		private int i;
		
		
		/// <summary>
		/// Values revealed in row 1, one per column, taken from cards[0] to cards[6]. They stay 0
		/// until the first pick, and no draw branch matches 0, so no value icon shows before then.
		/// </summary>
		private int a;
		private int b;
		private int c;
		private int d;
		private int e;
		private int f;
		private int g;
		
		
		/// <summary>
		/// Values revealed in row 2, assigned by a row-2 pick from the order cards has after that
		/// pick's own shuffle.
		/// </summary>
		private int a2;
		private int b2;
		private int c2;
		private int d2;
		private int e2;
		private int f2;
		private int g2;
		
		
		/// <summary>
		/// Values revealed in row 3, filled only by a row-3 pick; they stay 0 and invisible if the
		/// round ends earlier.
		/// </summary>
		private int a3;
		private int b3;
		private int c3;
		private int d3;
		private int e3;
		private int f3;
		private int g3;
		
		
		/// <summary>
		/// Values revealed in row 4, filled only by a row-4 pick.
		/// </summary>
		private int a4;
		private int b4;
		private int c4;
		private int d4;
		private int e4;
		private int f4;
		private int g4;
		
		
		
		
		
		/// <summary>
		/// Static running total of the JB amounts won in the current round. It is shown on the left
		/// label, added to save.goldcoin when the round is closed, and shared by all instances like
		/// ZS.
		/// </summary>
		private static int JB= 0;
		
		

		/// <summary>
		/// Pool of card values, set outside this class. Every pick reads indices 0 to 6, so it
		/// needs at least seven entries. Only values 1 to 7 are drawn or paid, and how often each
		/// value appears sets its odds. Shuffles happen in place, so each pick starts from the
		/// order the previous pick left.
		/// </summary>
		public int[] cards;
		
		/// <summary>
		/// Sound effects for the round. Each volume is reset from audio00.yinxiao every frame in
		/// Update.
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
		/// Starts a round: both static totals at 0, row 1 selectable, rows 2 to 4 locked.
		/// </summary>
		void Start () {
		
				// These fields are static, so this also clears any totals another instance of this
				// class has built up.
				JB = 0;
				ZS = 0;
				
				// For row 1, state 1 is the selectable state, and the row-1 buttons react only to
				// it.
				A1 = 1;
				A2 = 1;
				A3 = 1;
				A4 = 1;
				A5 = 1;
				A6 = 1;
				A7 = 1;
				
				// For rows 2 to 4, state 1 is the locked state. Each row's buttons need state 2,
				// which only a pick in the row above can set.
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
		}
		
		
		// Update is called once per frame
		void Update () {
			
						// Copied every frame, so a change to audio00.yinxiao reaches all eight
						// sources on the next frame. This includes frames while the window is open
						// with Time.timeScale at 0.
						open.volume = audio00.yinxiao;
						jb.volume = audio00.yinxiao;
						zuanshi.volume = audio00.yinxiao;
						chongzi.volume = audio00.yinxiao;
						bird.volume = audio00.yinxiao;
						pig.volume = audio00.yinxiao;
						ting.volume = audio00.yinxiao;
						gameover.volume = audio00.yinxiao;
						
				// & binds tighter than &&, so this reads: button pressed this frame and window
				// closed, then startUI.UIHelp at 0 and UIdaoju.BDOpen at 1. The window keeps
				// UIHelp at 1 while open, so the UIHelp test alone already fails once it shows.
				if (Input.GetMouseButtonDown (0) &! window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1) {
					 
					 // The mouse position is converted to world space through the main camera;
					 // only x and y are compared below.
					 var hit = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			 	 
		 		// Strict bounds on both axes give an open 24 by 24 square centred on this object.
		 		// With the object at (100, 50), a click counts only if x lies between 88 and 112
		 		// and y between 38 and 62; a point exactly on an edge is outside.
		 		if(transform.position.x - 12 < hit.x && hit.x < transform.position.x + 12){
				 	if(transform.position.y - 12 < hit.y && hit.y < transform.position.y + 12){
					 	 // Setting window makes the next OnGUI pass show the full-screen window;
					 	 // nothing else starts the round.
					 	 open.Play();
						 window = true;
						
					 }
			 	}
		 }
	}
	
	/// <summary>
	/// Runs for every GUI event, several times per frame, so everything below is repeated for each
	/// event.
	/// </summary>
	void OnGUI () {
			 
			 // Applied before any control, so the window, the card buttons and the close button
			 // all use this skin.
			 GUI.skin = customSkin;
			 
			 
			 // Also needs save.windowOpen to be false. While that flag is set the window is not
			 // drawn, but window and all row states are kept, so it reappears unchanged once the
			 // flag clears. & acts as a logical and on the two bools.
			 if (window &! save.windowOpen ) {
				 
				 // A full-screen window with id 0 whose contents come from baodaiWindow, called on
				 // every GUI event such as layout, repaint and mouse events.
				 GUI.Window (0, new Rect (0, 0, Screen.width, Screen.height), baodaiWindow, string.Empty);
				 
			 }
			 
			// Integer division: a 1280-pixel-high screen gives 1280 / 36 = 35, not 35.6. The value
			// is recomputed every pass, so it follows resolution changes.
			style.fontSize =  Screen.height / 36;
			style.normal.textColor = new Color (1, 1, 1, 1);
	}
	
	
	/// <summary>
	/// Window callback. It draws the board in layer order: background, totals, card states row by
	/// row, then value icons row by row. After that it handles the card buttons row by row and
	/// finally the close button. Because it runs on every GUI event, each draw and button call
	/// repeats per event.
	/// </summary>
	void baodaiWindow(int windowID){
		
			// Set on every call, so while the window shows, UIHelp stays 1 and blocks the click
			// test in Update. Time.timeScale also stays 0, which stops time-scaled motion. Update
			// and OnGUI keep running at a time scale of 0, so the window still responds.
			startUI.UIHelp = 1;
			Time.timeScale = 0;
			// Drawn first; IMGUI paints in call order, so every later texture lands on top of it.
			GUI.DrawTexture( new Rect (0,0, Screen.width, Screen.height), bao);
			
			// JB on the left and ZS on the right, both at 44% of the height. On a 720 by 1280
			// screen the left label starts at x = 720 / 3.1 ≈ 232 and the right at 720 / 1.45 ≈
			// 497, with y ≈ 563. Each sits in a fixed 120 by 80 pixel box.
			GUI.Label( new Rect ( Screen.width /3.1f, Screen.height *0.44f, 120, 80), JB.ToString(), style);
			GUI.Label( new Rect ( Screen.width /1.45f, Screen.height *0.44f, 120, 80), ZS.ToString(), style);
		
		
		
		/////////////////////////////// first//////////////////////////////////////
				
		
		
		if(A1 == 1){
			// Row layout: one unit is Screen.width / 7.2, and column k (0 to 6) starts at unit ×
			// (0.45 + 0.9k). On a 720-wide screen the unit is 100, so columns start at 45, 135 and
			// so on up to 585. Each card here is 85 by 90 pixels at y = 50% of the height. The
			// row-1 buttons use these same rects.
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		} 
		
		if(A2 == 1){
			// Column 2 at unit × 1.35, which is x = 135 at width 720, leaving a 5-pixel gap after
			// column 1's 85-pixel card.
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		}
		
		if(A3 == 1){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		}
		
		if(A4 == 1){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		}
		
		if(A5 == 1){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		}
		
		if(A6 == 1){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		} 
		
		if(A7 == 1){
			// Column 7 at unit × 5.85: at width 720 it ends at 585 + 85 = 670, inside the screen.
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsT); 
		} 
		
		/////////////////////////////////// second ////////////////////////////////////
		
		if(A1 == 2){
			// The picked card is drawn larger and shifted: x = unit × (0.4 + 0.9k), 1 by 1 unit.
			// At width 720, column 1 becomes a 100 by 100 square at x = 40 instead of 85 by 90 at
			// x = 45. It also sits 0.5% of the height higher.
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.4f, Screen.height *0.495f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), hsO); 
		}
		
		if(A2 == 2){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.3f, Screen.height *0.495f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), hsO); 
		}
		
		if(A3 == 2){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.2f, Screen.height *0.495f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), hsO); 
		}
		
		if(A4 == 2){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.1f, Screen.height *0.495f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), hsO); 
		}
		
		if(A5 == 2){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *4f, Screen.height *0.495f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), hsO); 
		}
		
		if(A6 == 2){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.9f, Screen.height *0.495f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), hsO); 
		} 
		
		if(A7 == 2){
			// Column 7's picked width uses Screen.width / 7.3 instead of / 7.2: at width 720 that
			// is about 98.6 pixels, against 100 for the height.
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.8f, Screen.height *0.495f, Screen.width /7.3f *1.0f, Screen.width /7.2f *1f), hsO); 
		} 
		
		////////////////////////// third /////////////////////////////
		
		if(A1 == 3){
			// Columns passed over use the same rects as the pickable state; only the texture
			// changes.
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		}
		
		if(A2 == 3){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		}
		
		if(A3 == 3){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		}
		
		if(A4 == 3){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		}
		
		if(A5 == 3){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		}
		
		if(A6 == 3){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		} 
		
		if(A7 == 3){
			GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), hsF); 
		} 
		
		
		
		
		
		//////////////////////////second line///////////////////////////
		
			if(B1 == 1 || B1 == 4) {
				// Row 2 sits at 59.8% of the height, with cards 0.8 by 0.8 units (80 by 80 at
				// width 720). States 1 and 4 share htF, so unchosen positions look the same before
				// row 1 is picked and after a row-2 pick.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);	
			}
			
			if(B2 == 1 || B2 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);	
			}
						
			if(B3 == 1 || B3 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);		
			}
			
			if(B4 == 1 || B4 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);	
			}
			
			if(B5 == 1 || B5 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);		
			}
			
			if(B6 == 1 || B6 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);	
			}
			
			if(B7 == 1 || B7 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), htF);	
			}
			
			
			
			/////////////////////////////////////////
			
			if(B1 == 2){
				// State 2: the row-1 pick has unlocked this row and every column can be picked.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			}
		
			if(B2 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			}
		
			if(B3 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			}
		
			if(B4 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			}
		
			if(B5 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			}
		
			if(B6 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			} 
		
			if(B7 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.598f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), htT); 
			} 
		
		//////////////////  3 ///////////////
		
			if(B1 == 3){
				// The picked row-2 card, 1 by 1 unit at 58.9% of the height, covers the 0.8-unit
				// rect of the other states. At 720 by 1280 it is 100 by 100 at y ≈ 754, against 80
				// by 80 at y ≈ 765.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.4f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			}
		
			if(B2 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.3f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			}
		
			if(B3 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.2f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			}
		
			if(B4 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.1f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			}
		
			if(B5 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			}
		
			if(B6 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.9f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			} 
		
			if(B7 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.8f, Screen.height *0.589f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), htO); 
			} 
			
			
			
			
			/////////////////////////////////////// third line ////////////////////////////////////
			
			if(C1 == 1 || C1 == 4) {
				// Row 3 sits at 68.9% of the height, with the same column rule and 0.8-unit size
				// as row 2; states 1 and 4 share jdF.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);	
			}
			
			if(C2 == 1 || C2 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);	
			}
						
			if(C3 == 1 || C3 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);		
			}
			
			if(C4 == 1 || C4 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);	
			}
			
			if(C5 == 1 || C5 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);		
			}
			
			if(C6 == 1 || C6 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);	
			}
			
			if(C7 == 1 || C7 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), jdF);	
			}
			
			
			
			/////////////////////////////////////////
			
			if(C1 == 2){
				// State 2, set for all seven columns when the row-2 pick revealed a value above 1.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			}
		
			if(C2 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			}
		
			if(C3 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			}
		
			if(C4 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			}
		
			if(C5 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			}
		
			if(C6 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			} 
		
			if(C7 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.689f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), jdT); 
			} 
		
		//////////////////////////////////
		
			if(C1 == 3){
				// Picked row-3 card, 1 unit square at 67.9% of the height, about 13 pixels above
				// the other states on a 1280-high screen.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.4f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			}
		
			if(C2 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.3f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			}
		
			if(C3 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.2f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			}
		
			if(C4 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.1f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			}
		
			if(C5 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			}
		
			if(C6 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.9f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			} 
		
			if(C7 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.8f, Screen.height *0.679f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), jdO); 
			} 
			
			
			
			
			/////////////////////////////////////// fourth line ////////////////////////////////////
			
			if(D1 == 1 || D1 == 4) {
				// Row 4 sits at 78% of the height; states 1 and 4 share cdF.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);	
			}
			
			if(D2 == 1 || D2 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);	
			}
						
			if(D3 == 1 || D3 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);		
			}
			
			if(D4 == 1 || D4 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);	
			}
			
			if(D5 == 1 || D5 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);		
			}
			
			if(D6 == 1 || D6 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);	
			}
			
			if(D7 == 1 || D7 == 4) {
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f*0.8f), cdF);	
			}
			
			
			
			////////////////////////////////////////
			
			if(D1 == 2){
				// State 2, set for all seven columns when the row-3 pick revealed a value above 2.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.45f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			}
		
			if(D2 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.35f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			}
		
			if(D3 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.25f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			}
		
			if(D4 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.15f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			}
		
			if(D5 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.05f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			}
		
			if(D6 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.95f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			} 
		
			if(D7 == 2){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.85f, Screen.height *0.780f, Screen.width /7.2f *0.8f, Screen.width /7.2f *0.8f), cdT); 
			} 
		//////////////////////////////////
		
			if(D1 == 3){
				// Picked row-4 card at 77.8% of the height, 1 unit square.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *0.4f, Screen.height *0.778f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			}
		
			if(D2 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *1.3f, Screen.height *0.778f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			}
		
			if(D3 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *2.2f, Screen.height *0.778f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			}
		
			if(D4 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *3.1f, Screen.height *0.778f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			}
		
			if(D5 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4f, Screen.height *0.778f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			}
		
			if(D6 == 3){
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *4.9f, Screen.height *0.778f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			} 
		
			if(D7 == 3){
				// Column 7 is placed at 78.2% of the height instead of 77.8%, about 5 pixels lower
				// on a 1280-high screen.
				GUI.DrawTexture( new Rect ( Screen.width /7.2f *5.8f, Screen.height *0.782f, Screen.width /7.2f *1.0f, Screen.width /7.2f *1f), cdO); 
			} 
			
			
			// Row-1 value icons. All seven columns are drawn as soon as any row-1 pick sets a to
			// g, on top of the cards because they come later. Size uses Screen.width / 7, an
			// integer division: at width 720 that is 102, so each icon is 71.4 pixels square at x
			// = unit × (0.49 + 0.9k). Values 1 to 7 map to jb5, jb10, jb15, jb20, jb25, jb30 and
			// jb40.
			if(a == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(a == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(a == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(a == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(a == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(a == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(a == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.49f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			// Column 2 icon at unit × 1.39, so 139 at width 720, with the same value mapping as
			// column 1.
			if(b == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(b == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(b == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(b == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(b == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(b == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(b == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.39f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			// Column 3 icon at unit × 2.29; every row-1 column uses the same seven textures in the
			// same order.
			if(c == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(c == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(c == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(c == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(c == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(c == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(c == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.29f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			if(d == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(d == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(d == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(d == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(d == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(d == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(d == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.19f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			if(e == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(e == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(e == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(e == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(e == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(e == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(e == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.09f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			if(f == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(f == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(f == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(f == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(f == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(f == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(f == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.99f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			// Column 7 icon at unit × 5.89; at width 720 it spans 589 to about 660.
			if(g == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb5);
			}
			
			if(g == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(g == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(g == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(g == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(g == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(g == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.89f, Screen.height *0.51f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			
			
			////////////////////////
			
			if(a2 == 1){
				// Row-2 icons are placed at x = unit × (0.5 + 0.9k). Value 1 draws chong at 59.8%
				// of the height, while values 2 to 7 sit at 60.3%. Values 2 to 7 map to jb10,
				// jb15, jb20, jb30, jb40 and zs1, so this row has no 25 icon.
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(a2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(a2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(a2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(a2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(a2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(a2 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			/////////////////////////////
			
			if(b2 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(b2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(b2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(b2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(b2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(b2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(b2 == 7){
				// This icon mixes a float width, Screen.width / 7.2 × 0.7 = 70 at width 720, with
				// an integer-based height of 71.4.
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.603f, Screen.width /7.2f *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			
			///////////////////////////////
			
			if(c2 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(c2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(c2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(c2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(c2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(c2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(c2 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			
			
			//////////////////////////////////
			
			if(d2 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(d2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(d2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(d2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(d2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(d2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(d2 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			
			/////////////////////////////////
			
			if(e2 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(e2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(e2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(e2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(e2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(e2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(e2 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			
			////////////////////////////////
			
			if(f2 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(f2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(f2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(f2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(f2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(f2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(f2 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			
			
			//////////////////////////////
			
			if(g2 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.598f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), chong);
			}
			
			if(g2 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb10);
			}
			
			if(g2 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(g2 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(g2 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb30);
			}
			
			if(g2 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(g2 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.603f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs1);
			}
			
			/////////////////////////////////
			
			if(a3 == 1){
				// Row-3 icons: values 1 and 2 both draw she, then 3 to 7 draw jb15, jb25, jb40,
				// jb50 and zs2. All sit at 68.9% of the height and x = unit × (0.5 + 0.9k).
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(a3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(a3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(a3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(a3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(a3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(a3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			
			///////////////////////////////////////
			
			if(b3 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(b3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(b3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(b3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(b3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(b3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(b3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			///////////////////////////////////
			
			if(c3 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(c3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(c3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(c3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(c3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(c3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(c3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			
			/////////////////////////////////
			
			if(d3 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(d3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(d3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(d3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(d3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(d3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(d3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			
			/////////////////////////////////
			
			if(e3 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(e3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(e3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(e3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(e3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(e3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(e3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			
			///////////////////////////////
			
			if(f3 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(f3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(f3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(f3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(f3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(f3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(f3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			
			///////////////////////////////////////
			
			if(g3 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(g3 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), she);
			}
			
			if(g3 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb15);
			}
			
			if(g3 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb25);
			}
			
			if(g3 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(g3 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb50);
			}
			
			if(g3 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.689f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs2);
			}
			
			///////////////////////////////////////
			
			if(a4 == 1){
				// Row-4 icons: values 1, 2 and 3 all draw gui, then 4 to 7 draw jb20, jb40, jb60
				// and zs3, all at 78.2% of the height.
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(a4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(a4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(a4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(a4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(a4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(a4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *0.5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			////////////////////////
			
			if(b4 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(b4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(b4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(b4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(b4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(b4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(b4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *1.4f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			
			///////////////////////////
			
			if(c4 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(c4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(c4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(c4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(c4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(c4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(c4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *2.3f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			
			///////////////////////////
			
			if(d4 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(d4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(d4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(d4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(d4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(d4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(d4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *3.2f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			
			/////////////////////////
			
			if(e4 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(e4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(e4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(e4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(e4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(e4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(e4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *4.1f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			
			///////////////////////////
			
			if(f4 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(f4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(f4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(f4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(f4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(f4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(f4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			
			
			/////////////////////////
			
			if(g4 == 1){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(g4 == 2){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(g4 == 3){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), gui);
			}
			
			if(g4 == 4){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb20);
			}
			
			if(g4 == 5){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb40);
			}
			
			if(g4 == 6){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), jb60);
			}
			
			if(g4 == 7){
				GUI.DrawTexture(new Rect (Screen.width /7.2f *5.9f, Screen.height *0.782f, Screen.width /7 *0.7f, Screen.width /7 *0.7f), zs3);
			}
			
			
			
			
		
		
		
		
		// Row-1 pick for column 1. GUI.Button is called before the state test, so the
		// empty-content button is laid out on every pass whatever the state. A click counts only
		// while A1 is 1, which holds for all seven columns until the first row-1 pick.
		if (GUI.Button (new Rect (Screen.width /7.2f *0.45f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A1 == 1) {
			
			
			
			// In-place shuffle: each index i from 0 swaps with a random index from 0 to Length −
			// 1, since Random.Range with int arguments excludes the upper bound. With
			// {1,2,3,4,5,6,7} and a draw of 3 at i = 0, the array becomes {4,2,3,1,5,6,7} before i
			// = 1.
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			
			// All seven row-1 values are filled, so the icons reveal the whole row, but only the
			// picked column's value pays below.
			a = cards[0];
			b = cards[1];
			c = cards[2];
			d = cards[3];
			e = cards[4];
			f = cards[5];
			g = cards[6];
			
			// Column 1 becomes the picked card and the rest are marked passed over. With no A left
			// at 1, no row-1 button reacts again.
			A1 = 2;
			A2 = 3;
			A3 = 3;
			A4 = 3;
			A5 = 3;
			A6 = 3;
			A7 = 3;
			
			// Every row-1 pick unlocks all of row 2; row 1 has no losing value.
			B1 = 2;
			B2 = 2;
			B3 = 2;
			B4 = 2;
			B5 = 2;
			B6 = 2;
			B7 = 2;
			
			
			// Row-1 payouts: values 1 to 7 add 5, 10, 15, 20, 25, 30 and 40 to JB. For a = 6, JB
			// goes from 0 to 30; a value outside 1 to 7 adds nothing.
			if(a == 1){
				JB += 5;
			}
			
			if(a == 2){
				JB += 10;
			}
			
			if(a == 3){
				JB += 15;
			}
			
			if(a == 4){
				JB += 20;
			}
			
			if(a == 5){
				JB += 25;
			}
			
			if(a == 6){
				JB += 30;
			}
			
			if(a == 7){
				JB += 40;
			}
			
			// Played for every row-1 pick, including one whose value matched no payout.
			jb.Play ();
			
			
		} 
		
		
		
		// Column 2 of row 1, at unit × 1.35 (135 at width 720). It uses the same shuffle and
		// unlock as column 1, but A2 becomes the picked card and b decides the payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *1.35f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A2 == 1) {
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(b == 1){
				JB += 5;
			}
			
			if(b == 2){
				JB += 10;
			}
			
			if(b == 3){
				JB += 15;
			}
			
			if(b == 4){
				JB += 20;
			}
			
			if(b == 5){
				JB += 25;
			}
			
			if(b == 6){
				JB += 30;
			}
			
			if(b == 7){
				JB += 40;
			}
			
			jb.Play ();
			
			
		} 
		
		
		// Column 3 of row 1, at unit × 2.25 (225 at width 720). A3 becomes the picked card and c
		// decides the payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *2.25f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A3 == 1) {
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(c == 1){
				JB += 5;
			}
			
			if(c == 2){
				JB += 10;
			}
			
			if(c == 3){
				JB += 15;
			}
			
			if(c == 4){
				JB += 20;
			}
			
			if(c == 5){
				JB += 25;
			}
			
			if(c == 6){
				JB += 30;
			}
			
			if(c == 7){
				JB += 40;
			}
			
			jb.Play ();
			
			
		} 
		
		// Column 4 of row 1, at unit × 3.15. A4 becomes the picked card and d decides the payout;
		// the payout table is the same 5 to 40 scale.
		if (GUI.Button (new Rect (Screen.width /7.2f *3.15f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A4 == 1) {
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(d == 1){
				JB += 5;
			}
			
			if(d == 2){
				JB += 10;
			}
			
			if(d == 3){
				JB += 15;
			}
			
			if(d == 4){
				JB += 20;
			}
			
			if(d == 5){
				JB += 25;
			}
			
			if(d == 6){
				JB += 30;
			}
			
			if(d == 7){
				JB += 40;
			}
			
			jb.Play ();
		} 
		
		
		
		// Column 5 of row 1, at unit × 4.05. A5 becomes the picked card and e decides the payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *4.05f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A5 == 1) {
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(e == 1){
				JB += 5;
			}
			
			if(e == 2){
				JB += 10;
			}
			
			if(e == 3){
				JB += 15;
			}
			
			if(e == 4){
				JB += 20;
			}
			
			if(e == 5){
				JB += 25;
			}
			
			if(e == 6){
				JB += 30;
			}
			
			if(e == 7){
				JB += 40;
			}
			
			jb.Play ();
			
			
		} 
		
		
		// Column 6 of row 1, at unit × 4.95. A6 becomes the picked card and f decides the payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *4.95f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A6 == 1) {
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(f == 1){
				JB += 5;
			}
			
			if(f == 2){
				JB += 10;
			}
			
			if(f == 3){
				JB += 15;
			}
			
			if(f == 4){
				JB += 20;
			}
			
			if(f == 5){
				JB += 25;
			}
			
			if(f == 6){
				JB += 30;
			}
			
			if(f == 7){
				JB += 40;
			}
			
			jb.Play ();
			
		} 
		
		
		// Column 7 of row 1, at unit × 5.85. A7 becomes the picked card and g decides the payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *5.85f, Screen.height *0.50f, Screen.width /7.2f *0.85f, Screen.width /7.2f *0.9f), string.Empty) && A7 == 1) {
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(g == 1){
				JB += 5;
			}
			
			if(g == 2){
				JB += 10;
			}
			
			if(g == 3){
				JB += 15;
			}
			
			if(g == 4){
				JB += 20;
			}
			
			if(g == 5){
				JB += 25;
			}
			
			if(g == 6){
				JB += 30;
			}
			
			if(g == 7){
				JB += 40;
			}
			
			jb.Play ();
			
		} 
		
		
		
		////////////////////////////////
		
		
		
		
		if (GUI.Button (new Rect (Screen.width /7.2f *0.45f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B1 == 2) {
			
			
			// Row-2 pick for column 1, accepted only while B1 is 2: after a row-1 pick and before
			// any row-2 pick. Its button is (int)(Screen.width / 7) × 0.95 by × 0.8, so 96.9 by
			// 81.6 at width 720, at 60.3% of the height. The cards array is reshuffled from the
			// order the row-1 pick left.
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
				cards[i] = cards[randomIndex];
				cards[randomIndex] = temp;
			}
			
			// The seven row-2 values come from the first seven entries after this shuffle, and the
			// icon branches reveal all of them at once.
			a2 = cards[0];
			b2 = cards[1];
			c2 = cards[2];
			d2 = cards[3];
			e2 = cards[4];
			f2 = cards[5];
			g2 = cards[6];
			
			// Column 1 is marked picked and the others 4. No B is 2 afterwards, so row 2 cannot be
			// picked again.
			B1 = 3;
			B2 = 4;
			B3 = 4;
			B4 = 4;
			B5 = 4;
			B6 = 4;
			B7 = 4;
			
			// Any value above 1 unlocks all of row 3. A value of 1 leaves every C at 1, so only
			// the close button remains. A value of 0 or below would neither unlock row 3 nor set
			// over.
			if(a2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
			
			// A value of 1 ends the round: over reveals the close button and two sounds play. JB
			// and ZS keep what the row-1 pick added.
			if(a2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
			
			// Row-2 payouts: 2 to 6 add 10, 15, 20, 30 and 40 to JB, each with the jb sound.
			if(a2 == 2){
				JB += 10;
				jb.Play ();
			}
			
			if(a2 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(a2 == 4){
				JB += 20;
				jb.Play ();
			}
			
			if(a2 == 5){
				JB += 30;
				jb.Play ();
			}
			
			if(a2 == 6){
				JB += 40;
				jb.Play ();
			}
					
			// A value of 7 pays ZS instead of JB: one point, with its own sound.
			if(a2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}	
			
		} 
		
		
		
		
		// Column 2 of row 2, at unit × 1.35. b2 decides unlock, end and payout in the same way a2
		// does for column 1.
		if (GUI.Button (new Rect (Screen.width /7.2f *1.35f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B2 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(b2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
		
			if(b2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
				
			if(b2 == 2){
				JB += 10;
				jb.Play ();
			}
			
			if(b2 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(b2 == 4){
				JB += 20;
				jb.Play ();
			}
			
			if(b2 == 5){
				JB += 30;
				jb.Play ();
			}
			
			if(b2 == 6){
				JB += 40;
				jb.Play ();
			}
			
			if(b2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}
			
			
		} 
		
		
		
		// Column 3 of row 2, at unit × 2.25. c2 decides unlock, end and payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *2.25f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B3 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(c2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
		
			if(c2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
				
			if(c2 == 2){
				JB += 10;
				jb.Play ();
			}
			
			if(c2 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(c2 == 4){
				JB += 20;
				jb.Play ();
			}
			
			if(c2 == 5){
				JB += 30;
				jb.Play ();
			}
			
			if(c2 == 6){
				JB += 40;
				jb.Play ();
			}
			
			if(c2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}
			
			
		} 
		
		// Column 4 of row 2, at unit × 3.15. d2 decides unlock, end and payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *3.15f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B4 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(d2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
		
			if(d2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
				
			if(d2 == 2){
				JB += 10;
				jb.Play ();
			}
			
			if(d2 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(d2 == 4){
				JB += 20;
				jb.Play ();
			}
			
			if(d2 == 5){
				JB += 30;
				jb.Play ();
			}
			
			if(d2 == 6){
				JB += 40;
				jb.Play ();
			}
			
			if(d2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}
			
			
		} 
		
		
		// Column 5 of row 2, at unit × 4.05. e2 decides unlock, end and payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *4.05f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B5 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(e2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
		
			if(e2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
				
			if(e2 == 2){
				JB += 10;
				jb.Play ();
			}
			
			if(e2 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(e2 == 4){
				JB += 20;
				jb.Play ();
			}
			
			if(e2 == 5){
				JB += 30;
				jb.Play ();
			}
			
			if(e2 == 6){
				JB += 40;
				jb.Play ();
			}
			
			if(e2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}
			
		} 
		
		
		// Column 6 of row 2, at unit × 4.95. f2 decides unlock, end and payout.
		if (GUI.Button (new Rect (Screen.width /7.2f *4.95f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B6 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(f2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
		
			if(f2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
				
			if(f2 == 2){
				JB += 10;
				jb.Play ();
			}
			
			if(f2 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(f2 == 4){
				JB += 20;
				jb.Play ();
			}
			
			if(f2 == 5){
				JB += 30;
				jb.Play ();
			}
			
			if(f2 == 6){
				JB += 40;
				jb.Play ();
			}
			
			if(f2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}
			
			
		} 
		
		
		// Column 7 of row 2, at unit × 5.85. g2 decides unlock, end and payout; with this block
		// the row-2 handlers end.
		if (GUI.Button (new Rect (Screen.width /7.2f *5.85f, Screen.height *0.603f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && B7 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(g2 > 1) {
				
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				C5 = 2;
				C6 = 2;
				C7 = 2;
				
			}
		
			if(g2 == 1){
				over = true;
				chongzi.Play ();
				ting.Play ();
			}
				
			if(g2 == 2){
				JB += 10;
				jb.Play ();
			}
				
			if(g2 == 3){
				JB += 15;
				jb.Play ();
			}
				
			if(g2 == 4){
				JB += 20;
				jb.Play ();
			}
				
			if(g2 == 5){
				JB += 30;
				jb.Play ();
			}
				
			if(g2 == 6){
				JB += 40;
				jb.Play ();
			}
				
			if(g2 == 7){
				ZS += 1;
				zuanshi.Play ();
			}
		} 
		
		
		
		///////////////////////////
		
		
		
		
		if (GUI.Button (new Rect (Screen.width /7.2f *0.45f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C1 == 2) {
			
			
			// Row-3 pick for column 1, accepted only while C1 is 2, which needs a row-2 value
			// above 1. The button sits at 68.9% of the height, about y = 882 on a 1280-high
			// screen.
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			// Column 1 is marked picked and the others 4, so row 3 closes to further picks.
			C1 = 3;
			C2 = 4;
			C3 = 4;
			C4 = 4;
			C5 = 4;
			C6 = 4;
			C7 = 4;
			
			
			// Row 3 is stricter than row 2: only values 3 and above unlock row 4. For a3 = 2, no D
			// changes and the next test ends the round.
			if(a3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			// Values 1 and 2 end the round with the bird and ting sounds; both show the she icon.
			if(a3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
		
			// Row-3 payouts: 3 to 6 add 15, 25, 40 and 50 to JB.
			if(a3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(a3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(a3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(a3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			// A value of 7 adds 2 to ZS.
			if(a3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
		} 
		
		
		
		
		// Column 2 of row 3, at unit × 1.35. b3 decides whether row 4 unlocks, whether the round
		// ends and what is paid.
		if (GUI.Button (new Rect (Screen.width /7.2f *1.35f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C2 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(b3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			if(b3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
		
			if(b3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(b3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(b3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(b3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			if(b3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
			
		} 
		
		
		
		// Column 3 of row 3, at unit × 2.25. c3 decides the outcome, with the same thresholds of 3
		// and above.
		if (GUI.Button (new Rect (Screen.width /7.2f *2.25f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C3 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(c3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			if(c3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
		
			if(c3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(c3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(c3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(c3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			if(c3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
			
		} 
		
		// Column 4 of row 3, at unit × 3.15. d3 decides the outcome.
		if (GUI.Button (new Rect (Screen.width /7.2f *3.15f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C4 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(d3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			if(d3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
		
			if(d3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(d3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(d3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(d3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			if(d3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
			
		} 
		
		
		// Column 5 of row 3, at unit × 4.05. e3 decides the outcome.
		if (GUI.Button (new Rect (Screen.width /7.2f *4.05f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C5 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(e3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			if(e3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
		
			if(e3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(e3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(e3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(e3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			if(e3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
		} 
		
		
		// Column 6 of row 3, at unit × 4.95. f3 decides the outcome.
		if (GUI.Button (new Rect (Screen.width /7.2f *4.95f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C6 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			
			if(f3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			if(f3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
		
			if(f3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(f3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(f3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(f3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			if(f3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
		} 
		
		
		// Column 7 of row 3, at unit × 5.85. g3 decides the outcome.
		if (GUI.Button (new Rect (Screen.width /7.2f *5.85f, Screen.height *0.689f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && C7 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
			
			if(g3> 2) {
				
				D1 = 2;
				D2 = 2;
				D3 = 2;
				D4 = 2;
				D5 = 2;
				D6 = 2;
				D7 = 2;
				
			}
			
			if(g3 < 3){
				over = true;
				bird.Play ();
				ting.Play ();
			}
				
			if(g3 == 3){
				JB += 15;
				jb.Play ();
			}
			
			if(g3 == 4){
				JB += 25;
				jb.Play ();
			}
			
			if(g3 == 5){
				JB += 40;
				jb.Play ();
			}
				
			if(g3 == 6){
				JB += 50;
				jb.Play ();
			}
			
			if(g3 == 7){
				ZS += 2;
				zuanshi.Play ();
			}
			
		} 
		
		
	//////////////////////////
	
	
	if (GUI.Button (new Rect (Screen.width /7.2f *0.45f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D1 == 2) {
			
			
		// Row-4 pick for column 1, accepted only while D1 is 2, which needs a row-3 value above 2.
		// It follows the same shuffle-then-read steps as the rows above, with the button at 78.2%
		// of the height.
		for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
		// Column 1 is marked picked and the others 4; there is no row below to unlock.
		D1 = 3;
		D2 = 4;
		D3 = 4;
		D4 = 4;
		D5 = 4;
		D6 = 4;
		D7 = 4;
		
		// Row 4 is the last row, so every pick here ends the round whatever the value.
		over = true;
		
		// Row-4 payouts: 4, 5 and 6 add 20, 40 and 60 to JB, and 7 adds 3 to ZS. Each paying value
		// also plays gameover.
		if(a4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(a4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(a4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(a4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}	
			
		// Values 1 to 3 pay nothing and play pig and ting instead of gameover.
		if(a4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
			
		} 
	
	
	
	// Column 2 of row 4, at unit × 1.35. b4 decides the payout, and over is set regardless.
	if (GUI.Button (new Rect (Screen.width /7.2f *1.35f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D2 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
			if(b4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(b4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(b4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(b4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}
			
			if(b4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
			
			
		} 
	
	
	
	// Column 3 of row 4, at unit × 2.25. c4 decides the payout.
	if (GUI.Button (new Rect (Screen.width /7.2f *2.25f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D3 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
			if(c4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(c4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(c4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(c4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}
			
			if(c4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
		
		
		
		
		
			
		} 
	
	
	
	
	// Column 4 of row 4, at unit × 3.15. d4 decides the payout.
	if (GUI.Button (new Rect (Screen.width /7.2f *3.15f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D4 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
			if(d4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(d4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(d4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(d4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}
			
			if(d4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
			
		} 
	
	
	
	
	// Column 5 of row 4, at unit × 4.05. e4 decides the payout.
	if (GUI.Button (new Rect (Screen.width /7.2f *4.05f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D5 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
			if(e4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(e4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(e4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(e4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}
			
			if(e4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
		
			
		} 
	
	
	
	
	// Column 6 of row 4, at unit × 4.95. f4 decides the payout.
	if (GUI.Button (new Rect (Screen.width /7.2f *4.95f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D6 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
			if(f4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(f4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(f4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(f4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}
			
			if(f4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
		
			
		} 
	
	
	
	
	// Column 7 of row 4, at unit × 5.85. g4 decides the payout.
	if (GUI.Button (new Rect (Screen.width /7.2f *5.85f, Screen.height *0.782f, Screen.width /7 *0.95f, Screen.width /7 *0.8f), string.Empty) && D7 == 2) {
			
			
			for (i = 0; i < cards.Length; i++) {
				int temp = cards[i];
				int randomIndex = Random.Range (0, cards.Length);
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
		
			if(g4 == 4){
				JB += 20;
				jb.Play ();
				gameover.Play ();
			}
			
			if(g4 == 5){
				JB += 40;
				jb.Play ();
				gameover.Play ();
			}
			
			if(g4 == 6){
				JB += 60;
				jb.Play ();
				gameover.Play ();
			}
				
			if(g4 == 7){
				ZS += 3;
				zuanshi.Play ();
				gameover.Play ();
			}
			
			if(g4 < 4){
			
				pig.Play ();
				ting.Play ();
		}
			
		} 
	
	
		
	
		
		
		
		
		
		
		
		// The close button. over is tested first with &&, so the button is not created at all
		// until the round has ended. It uses the skin's "over" style; on 720 by 1280 it is 288 by
		// about 104 pixels at x ≈ 218, y ≈ 1153.
		if (over && GUI.Button (new Rect (Screen.width /3.3f, Screen.height /1.11f, Screen.width /2.5f, Screen.width /6.9f), string.Empty, GUI.skin.GetStyle("over") ) ){
			
			
				
				// Undoes the pause that baodaiWindow kept in place, and clearing window stops the
				// window from being drawn.
				Time.timeScale = 1;
				window = false;
			
				// Clears the flag that baodaiWindow held at 1 during the round, so the UIHelp test
				// in Update passes again.
				startUI.UIHelp = 0;
				
				// Round totals are added to the counters on save. After a round of JB 115 and ZS
				// 1, save.goldcoin grows by 115 and save.zs by 1.
				save.goldcoin += JB;
				save.zs += ZS;
				
				// Only save.zs is written to PlayerPrefs here, under the key "zs".
				PlayerPrefs.SetInt ("zs", save.zs);
				
				// Zeroed after being added, so the statics start at 0 for the next instance; Start
				// zeroes them too.
				JB = 0;
				ZS = 0;
		
				// Removes this object, so each instance runs one round. Unity destroys it after
				// the current frame, and the window is not drawn again.
				Destroy (this.gameObject);
			
			
		}
		}
}
