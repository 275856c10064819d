/*
 * Runs a four-row pick-a-card reward panel. Clicking near this object opens a sliding IMGUI window
 * that pauses time, and the player then picks one card per row, from the top row down. Update does
 * the click test, the audio volume and the opening animation; OnGUI hosts the window; baodaiWindow
 * draws the card grid, the revealed rewards and the running totals, and handles every button. Each
 * pick reshuffles the shared cards array, reveals all four values of that row, credits only the
 * picked column, and unlocks the next row through the per-cell state codes A1 to D4. A pick in the
 * last row shows a closing button, which resumes time, adds the totals into save and PlayerPrefs,
 * clears the static totals and destroys this object.
 */
using UnityEngine;

/// <summary>
/// The scene position of this object is the tap target. The cards array, textures, skin and audio
/// sources are set in the Inspector and are used without null checks.
/// </summary>
public class TZCJ07 : MonoBehaviour {


	/// <summary>
	/// These are the top edge and height of the window rect. Start sets them to half the screen
	/// height and zero. While the window is open, Update raises the top and grows the height, so
	/// the panel unrolls.
	/// </summary>
	private float posy2;
	private float scaley2;



	/// <summary>
	/// Set true once a card in the last row is picked, and only then is the closing button drawn.
	/// It is never cleared, because closing destroys the object.
	/// </summary>
	bool over;

	/// <summary>
	/// Public static mirror of the open state: 1 after the opening click, 0 after Start and after
	/// the closing button.
	/// </summary>
	public static int wind;

	/// <summary>
	/// Session totals built up by the picks. JB is later added to save.goldcoin, ZS to save.zs, and
	/// TLB1, TLB2 and TLB5 to the matching TiLiBao fields. They are static, so they are shared by
	/// every instance and outlive a destroyed one; this is why both Start and the closing button
	/// zero them.
	/// </summary>
	private static int JB ;
	private static int ZS ;
	private static int TLB1;
	private static int TLB2;
	private static int TLB5;
	
	
	/// <summary>
	/// Amounts added to JB. In row A, card values 1 to 4 give JBa1 to JBa4 (20, 25, 30, 35). In
	/// rows B, C and D, values 2 and 3 give the matching b, c or d pair.
	/// </summary>
	private static int JBa1 = 20;
	private static int JBa2 = 25;
	private static int JBa3 = 30;
	private static int JBa4 = 35;
	private static int JBb1 = 25;
	private static int JBb2 = 30;
	private static int JBc1 = 30;
	private static int JBc2 = 35;
	private static int JBd1 = 35;
	private static int JBd2 = 40;
	
	/// <summary>
	/// Amounts added to ZS when card value 4 is picked in row B, C or D respectively.
	/// </summary>
	private static int ZS1 = 40;
	private static int ZS2 = 58;
	private static int ZS3 = 75;
	
	/// <summary>
	/// Counts added to TLB1, TLB2 and TLB5 when card value 1 is picked in row B, C or D
	/// respectively. The header then weights those totals 1, 2 and 5.
	/// </summary>
	private static int TL1 = 6;
	private static int TL2 = 6;
	private static int TL3 = 3;

	
	
	/// <summary>
	/// bao fills the whole window as a background. cardT marks every cell that can be picked now,
	/// cardOpen the picked cell of a row, and cardF every other cell. The remaining textures are
	/// reward icons drawn over revealed cells.
	/// </summary>
	public Texture bao;
	public Texture cardT;
	public Texture cardOpen;
	public Texture cardF;
	public Texture JBText;
	public Texture ZSText;
	public Texture TiLi1Texture;
	public Texture TiLi2Texture;
	public Texture TiLi5Texture;
	/// <summary>
	/// Applied in OnGUI. It must contain a style named "over", which the closing button looks up by
	/// name.
	/// </summary>
	public GUISkin customSkin;
	/// <summary>
	/// True while the panel is shown. It gates the animation in Update and the GUI.Window call in
	/// OnGUI, and it blocks a second opening click.
	/// </summary>
	private bool window;
	/// <summary>
	/// Label styles for the header totals (style) and the reward amounts (style2). OnGUI resets
	/// their size and colour on every pass, so they follow the current screen height.
	/// </summary>
	GUIStyle style = new GUIStyle();
	GUIStyle style2 = new GUIStyle();
	
	/// <summary>
	/// Per-cell state codes for rows A to D, columns 1 to 4. They are stored as floats but only
	/// ever hold whole numbers. Row A uses 1 for pickable, 2 for picked and 3 for not picked. Rows
	/// B to D use 1 for locked, 2 for pickable, 3 for picked and 4 for not picked. Start sets every
	/// cell to 1, so only row A begins pickable.
	/// </summary>
	private float A1,A2,A3,A4;
	private float B1,B2,B3,B4;
	private float C1,C2,C3,C4;
	private float D1,D2,D3,D4;
	
	/// <summary>
	/// Loop index shared by every shuffle loop in baodaiWindow.
	/// </summary>
	private int i;
	
	/// <summary>
	/// Revealed card values of row A, one per column. They stay 0 until that row is picked, and 0
	/// matches no drawing branch, so no reward shows early.
	/// </summary>
	private int a,b,c,d;
	
	/// <summary>
	/// Revealed values of row B, filled by a row B pick.
	/// </summary>
	private int a2,b2,c2,d2;
	
	/// <summary>
	/// Revealed values of row C, filled by a row C pick.
	/// </summary>
	private int a3,b3,c3,d3;
	
	/// <summary>
	/// Revealed values of row D, filled by a row D pick.
	/// </summary>
	private int a4,b4,c4,d4;
	
	
	/// <summary>
	/// Pool of card values, shuffled in place on every pick. Its first four entries become the four
	/// values of the row just picked, so it needs at least four entries. Only values 1 to 4 draw or
	/// award anything. If it holds 1 to 4 once each, every row reveals each of its four rewards
	/// exactly once.
	/// </summary>
	public int[] cards;
	
	
	/// <summary>
	/// Sound effects for opening, for JB and ZS awards and for the final pick. Update copies the
	/// shared volume onto the sources it lists on every frame.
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
	/// Zeroes the static totals and wind, which could still hold values from an earlier instance,
	/// and puts all sixteen cells into state 1. It then parks the window at mid-height with zero
	/// height, so the first opening animation grows from the middle of the screen.
	/// </summary>
	void Start(){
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
		posy2 = Screen.height/2f;
		scaley2 = 0;
	}
	
	
	/// <summary>
	/// Unity keeps calling Update while Time.timeScale is 0. The animation below steps by fixed
	/// per-frame amounts without deltaTime, so it keeps moving while baodaiWindow holds time
	/// paused.
	/// </summary>
	void Update(){
		
		// Reads audio00.yinxiao on every frame, so a volume change made elsewhere applies at once,
		// even to a sound that is already playing.
		open.volume = (float)audio00.yinxiao;
		jb.volume = (float)audio00.yinxiao;
		zuanshi.volume = (float)audio00.yinxiao;
		bird.volume = (float)audio00.yinxiao;
		pig.volume = (float)audio00.yinxiao;
		ting.volume = (float)audio00.yinxiao;
		gameover.volume = (float)audio00.yinxiao;
		
		
		// On a 720-pixel-high screen, posy2 starts at 360 and drops about 17.15 per frame, while
		// scaley2 grows about 34.30 per frame. Both stop after 21 frames, ending just past 0 and
		// just past 720, so the two motions finish together.
		if(window){
			if(posy2 > 0){
				posy2 += -Screen.height/41.99f;
			}
			if(scaley2 < Screen.height){
				scaley2 += Screen.height/20.99f;
			}
			
		}
		// Opening needs all of the following: a fresh left press, the panel not already open,
		// startUI.UIHelp at 0 and UIdaoju.BDOpen at 1. If any of them fails, the click is ignored.
		if(Input.GetMouseButtonDown(0)){
			if(window == false){
				if(startUI.UIHelp == 0){
					if(UIdaoju.BDOpen == 1){
						// Converts the mouse position to world space and tests it against a
						// 24-unit square centered on this object. For an object at (100, 50), x
						// must lie strictly between 88 and 112 and y strictly between 38 and 62,
						// so a point exactly on an edge misses.
						Vector3 raycontact = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						if(transform.position.x - 12 < raycontact.x){
							if(raycontact.x < transform.position.x + 12){
								if(transform.position.y - 12 < raycontact.y){
									if(raycontact.y < transform.position.y + 12){
										// From here on, Update runs the opening animation and
										// OnGUI draws the panel. The window flag also stops this
										// branch from firing again.
										open.Play();
										window = true;
										wind = 1;
									}
								}
							}
						}
					}
				}
			}
		}

		
		
		
		
	}
	
	
	void OnGUI(){
		
		// The skin is set before the window is drawn, so the window and the "over" button style
		// resolve against customSkin.
		GUI.skin = customSkin;
		
		if(window){
		// The rect spans the full width, starts at posy2 and is scaley2 tall. baodaiWindow lays
		// out its content for the full screen, and the window clips that content to this rect, so
		// the panel appears to unroll as scaley2 grows. Window id 0 is fixed.
		GUI.Window(0, new Rect(0, posy2, Screen.width, scaley2), baodaiWindow, "");	
		}
		// Font sizes come from integer division of the screen height. On a 720-pixel-high screen
		// they are 20 for the totals and 18 for the rewards, with the reward text slightly
		// transparent.
		style.fontSize = Screen.height/36;
		style.normal.textColor = new Color (1, 1, 1, 1);
		style2.fontSize = Screen.height/38;
		style2.normal.textColor = new Color (1, 1, 1, 0.9f);
	
	}
	
	/// <summary>
	/// Draws the whole panel and handles its clicks in one pass: background, totals, card faces,
	/// reward overlays, then the 16 cell buttons and finally the closing button. Drawing comes
	/// before the button handlers, so a state change made by a click is drawn on the following
	/// pass. All positions are fractions of the screen size.
	/// </summary>
	void baodaiWindow(int windowID){
		
		// Sets the time scale to 0 on every call while the panel is shown, pausing time-scaled
		// gameplay. Only the closing button sets it back to 1.
		Time.timeScale = 0;
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bao);
		
		// The header shows the current JB and ZS totals, which grow with each pick before anything
		// is saved.
		GUI.Label(new Rect(Screen.width/3.2f, Screen.height*0.175f, 120, 80), JB.ToString(), style);
		GUI.Label(new Rect(Screen.width/1.6f, Screen.height*0.175f, 120, 80), ZS.ToString(), style);
		// Weighted sum in which TLB1 counts once, TLB2 twice and TLB5 five times. For example,
		// TLB1 = 6, TLB2 = 6 and TLB5 = 3 show 6 + 12 + 15 = 33.
		GUI.Label(new Rect(Screen.width/2.2f, Screen.height*0.22f, 120, 80), (TLB1 + TLB2 * 2 + TLB5 * 5).ToString(), style);
		
		
		
		
		// Row A card faces. Column k (0 to 3) starts at Screen.width/4.2 × (k + 0.2). On a
		// 1260-wide screen the slot is 300 pixels, so column 2 starts at x = 360 with a 255 × 270
		// face.
		if(A1 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardT);
		}
		if(A2 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardT);
		}
		if(A3 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardT);
		}
		if(A4 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardT);
		}
		
		
		// The picked cell draws cardOpen at the full slot size, shifted 0.1 slot left and slightly
		// up, so it is larger than the unpicked faces around it.
		if(A1 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.1f, Screen.height * 0.285f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(A2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.1f, Screen.height * 0.285f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(A3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.1f, Screen.height * 0.285f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(A4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.1f, Screen.height * 0.285f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		
		// State 3 covers the three row A cells left unpicked after a row A pick.
		if(A1 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardF);
		}
		if(A2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardF);
		}
		if(A3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardF);
		}
		if(A4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.3f, Screen.width/4.2f * 0.85f, Screen.width/4.2f * 0.9f), cardF);
		}
		
		
		
		
		
		
		
		
		// In rows B to D, states 1 and 4 look the same: locked before the row above is picked, and
		// not picked after this row is picked.
		if(B1 == 1 || B1 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(B2 == 1 || B2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(B3 == 1 || B3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(B4 == 1 || B4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		
		// State 2 draws cardT, marking the row that the buttons currently accept.
		if(B1 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(B2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(B3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(B4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.44f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		
		// The picked cell of row B, drawn like row A's picked cell but at 0.425 of the screen
		// height.
		if(B1 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.1f, Screen.height * 0.425f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(B2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.1f, Screen.height * 0.425f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(B3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.1f, Screen.height * 0.425f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(B4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.1f, Screen.height * 0.425f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		// Row C uses row B's state-to-texture mapping at 0.58 of the screen height.
		if(C1 == 1 || C1 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4 * 0.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(C2 == 1 || C2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(C3 == 1 || C3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(C4 == 1 || C4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		
		
		if(C1 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(C2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(C3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(C4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.58f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		
		
		if(C1 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.1f, Screen.height * 0.56f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(C2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.1f, Screen.height * 0.56f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(C3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.1f, Screen.height * 0.56f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(C4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.1f, Screen.height * 0.56f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		
		
		
		
		
		
		
		
		
		
		
		// Row D uses the same mapping at 0.72 of the screen height.
		if(D1 == 1 || D1 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(D2 == 1 || D2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(D3 == 1 || D3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		if(D4 == 1 || D4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardF);
		}
		
		
		if(D1 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(D2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(D3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		if(D4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.2f, Screen.height * 0.72f, Screen.width/4.2f * 0.8f, Screen.width/4.2f * 0.8f), cardT);
		}
		
		
		if(D1 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.1f, Screen.height * 0.7f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(D2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.1f, Screen.height * 0.7f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(D3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.1f, Screen.height * 0.7f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}
		if(D4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.1f, Screen.height * 0.7f, Screen.width/4.2f, Screen.width/4.2f), cardOpen);
		}		
		
		
		
		// Reward overlays for row A. After a pick, every column shows the amount for its own
		// value, not only the picked one. A value k from 1 to 4 shows JBak; for example, a = 3
		// shows 30 with the JB icon.
		if(a == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa1.ToString(), style2);
		}
		if(a == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa2.ToString(), style2);
		}
		if(a == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa3.ToString(), style2);
		}
		if(a == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa4.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		

		
		// Column 2 of row A, showing the amount for b.
		if(b == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa1.ToString(), style2);
		}
		if(b == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa2.ToString(), style2);
		}
		if(b == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa3.ToString(), style2);
		}
		if(b == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa4.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		
		// Column 3 of row A, showing the amount for c.
		if(c == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa1.ToString(), style2);
		}
		if(c == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa2.ToString(), style2);
		}
		if(c == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa3.ToString(), style2);
		}
		if(c == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa4.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		// Column 4 of row A, showing the amount for d.
		if(d == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa1.ToString(), style2);
		}
		if(d == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa2.ToString(), style2);
		}
		if(d == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa3.ToString(), style2);
		}
		if(d == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.32f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.38f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBa4.ToString(), style2);
		}
		
		
		
		
		
		
		// Row B overlays. Value 1 shows TL1 with TiLi1Texture, values 2 and 3 show JBb1 and JBb2
		// with the JB icon, and value 4 shows ZS1 with ZSText. The labels for values 1 and 4 sit
		// 0.08 slot further right than the gold labels.
		if(a2 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 0.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL1.ToString(), style2);
		}
		if(a2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb1.ToString(), style2);
		}
		if(a2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb2.ToString(), style2);
		}
		if(a2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS1.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		// Column 2 of row B, the same mapping for b2.
		if(b2 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 1.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL1.ToString(), style2);
		}
		if(b2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb1.ToString(), style2);
		}
		if(b2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb2.ToString(), style2);
		}
		if(b2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS1.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		// Column 3 of row B, the same mapping for c2.
		if(c2 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 2.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL1.ToString(), style2);
		}
		if(c2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb1.ToString(), style2);
		}
		if(c2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb2.ToString(), style2);
		}
		if(c2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS1.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		// Column 4 of row B, the same mapping for d2.
		if(d2 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 3.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL1.ToString(), style2);
		}
		if(d2 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb1.ToString(), style2);
		}
		if(d2 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBb2.ToString(), style2);
		}
		if(d2 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.46f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.52f, Screen.height * 0.51f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS1.ToString(), style2);
		}
		
		
		
		
		
		
		// Row C overlays. Value 1 shows TL2 with TiLi2Texture, values 2 and 3 show JBc1 and JBc2,
		// and value 4 shows ZS2, which is 58.
		if(a3 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 0.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL2.ToString(), style2);
		}
		if(a3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc1.ToString(), style2);
		}
		if(a3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc2.ToString(), style2);
		}
		if(a3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS2.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		// Column 2 of row C, the same mapping for b3.
		if(b3 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 1.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL2.ToString(), style2);
		}
		if(b3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc1.ToString(), style2);
		}
		if(b3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc2.ToString(), style2);
		}
		if(b3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS2.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		// Column 3 of row C, the same mapping for c3.
		if(c3 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 2.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL2.ToString(), style2);
		}
		if(c3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc1.ToString(), style2);
		}
		if(c3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc2.ToString(), style2);
		}
		if(c3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS2.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		// Column 4 of row C, the same mapping for d3.
		if(d3 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 3.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL2.ToString(), style2);
		}
		if(d3 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc1.ToString(), style2);
		}
		if(d3 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBc2.ToString(), style2);
		}
		if(d3 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.6f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.52f, Screen.height * 0.65f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS2.ToString(), style2);
		}	
		
		
		
		
		
		// Row D overlays. Value 1 shows TL3 with TiLi5Texture, values 2 and 3 show JBd1 and JBd2,
		// and value 4 shows ZS3. Here only the value 1 label is shifted right; the ZS3 label stays
		// at the icon's left edge.
		if(a4 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 0.52f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL3.ToString(), style2);
		}
		if(a4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd1.ToString(), style2);
		}
		if(a4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd2.ToString(), style2);
		}
		if(a4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 0.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS3.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		// Column 2 of row D, the same mapping for b4.
		if(b4 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 1.52f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL3.ToString(), style2);
		}
		if(b4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd1.ToString(), style2);
		}
		if(b4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd2.ToString(), style2);
		}
		if(b4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 1.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS3.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		// Column 3 of row D, the same mapping for c4.
		if(c4 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 2.52f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL3.ToString(), style2);
		}
		if(c4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd1.ToString(), style2);
		}
		if(c4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd2.ToString(), style2);
		}
		if(c4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 2.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS3.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		// Column 4 of row D, the same mapping for d4.
		if(d4 == 1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f * 3.52f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), TL3.ToString(), style2);
		}
		if(d4 == 2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd1.ToString(), style2);
		}
		if(d4 == 3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), JBd2.ToString(), style2);
		}
		if(d4 == 4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.74f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f * 3.44f, Screen.height * 0.79f, Screen.width/4 * 0.3f, Screen.width/4 * 0.3f), ZS3.ToString(), style2);
		}
		
		
		
		
		
		
		
		
		
		
		
		
		
		// The buttons cover the card cells using integer Screen.width/4 slots rather than the
		// drawing's 4.2. All 16 exist on every pass, and the state check inside decides whether a
		// click counts. On a 1260-wide screen this one spans x 44.1 to 343.35.
		if(GUI.Button(new Rect(Screen.width/4 * 0.14f, Screen.height * 0.3f, Screen.width/4 * 0.95f, Screen.width/4 * 0.9f), "")){
			// Only state 1 accepts the click. After the first row A pick no row A cell is 1 any
			// more, so row A cannot be picked twice.
			if(A1 == 1){
				// Swaps each slot with a slot chosen by Random.Range over the whole array; the
				// integer upper bound is exclusive. The values stay the same set in a new order,
				// and that order carries over into the next pick's shuffle.
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
				}
				
				// All four row values are read now so that every column can be revealed, but only
				// the picked column's value is credited below.
				a = cards[0];
				b = cards[1];
				c = cards[2];
				d = cards[3];	
				// The picked cell becomes 2 (cardOpen) and the others 3. Row B moves to 2, which
				// is the state its buttons require.
				A1 = 2;
				A2 = 3;
				A3 = 3;
				A4 = 3;	
				B1 = 2;
				B2 = 2;
				B3 = 2;
				B4 = 2;
				
				
				
				// Example: if the shuffle leaves cards as [3, 1, 4, 2], then a = 3 and JB grows by
				// JBa3, which is 30.
				if(a == 1){
					JB += JBa1;
				}
				if(a == 2){
					JB += JBa2;
				}
				if(a == 3){
					JB += JBa3;
				}
				if(a == 4){
					JB += JBa4;
				}
				
				// jb plays on every row A pick, whatever the value.
				jb.Play();
				
			}
		}
		
		// Column 2 of row A repeats column 1, but marks A2 as picked and credits b.
		if(GUI.Button(new Rect(Screen.width/4 * 1.14f, Screen.height * 0.3f, Screen.width/4 * 0.95f, Screen.width/4 * 0.9f), "")){
			if(A2 == 1){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(b == 1){
					JB += JBa1;
				}
				if(b == 2){
					JB += JBa2;
				}
				if(b == 3){
					JB += JBa3;
				}
				if(b == 4){
					JB += JBa4;
				}

				jb.Play();
				
			}
		}
		
		// Column 3 of row A; marks A3 as picked and credits c.
		if(GUI.Button(new Rect(Screen.width/4 * 2.14f, Screen.height * 0.3f, Screen.width/4 * 0.95f, Screen.width/4 * 0.9f), "")){
			if(A3 == 1){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(c == 1){
					JB += JBa1;
				}
				if(c == 2){
					JB += JBa2;
				}
				if(c == 3){
					JB += JBa3;
				}
				if(c == 4){
					JB += JBa4;
				}
				
				jb.Play();
				
			}
		}
		
		// Column 4 of row A; marks A4 as picked and credits d.
		if(GUI.Button(new Rect(Screen.width/4 * 3.14f, Screen.height * 0.3f, Screen.width/4 * 0.95f, Screen.width/4 * 0.9f), "")){
			if(A4 == 1){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(d == 1){
					JB += JBa1;
				}
				if(d == 2){
					JB += JBa2;
				}
				if(d == 3){
					JB += JBa3;
				}
				if(d == 4){
					JB += JBa4;
				}
				
				jb.Play();

			}
		}
		
		
		
		// Row B buttons need state 2, which only a row A pick sets, so the rows can only be taken
		// in order.
		if(GUI.Button(new Rect(Screen.width/4 * 0.14f, Screen.height * 0.44f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(B1 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
				}
				
				// The same shuffle and read as in row A, but into the row B values. The array
				// order left by the row A pick is the starting point.
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2];
				d2 = cards[3];
				// The picked cell becomes 3 and the others 4, and row C becomes pickable.
				B1 = 3;
				B2 = 4;
				B3 = 4;
				B4 = 4;	
				C1 = 2;
				C2 = 2;
				C3 = 2;
				C4 = 2;
				
				// Value 1 adds TL1 to TLB1 with no sound, values 2 and 3 add gold and play jb, and
				// value 4 adds ZS1 and plays zuanshi. Example: a2 = 4 adds 40 to ZS.
				if(a2 == 1){
					TLB1 += TL1;
				}
				if(a2 == 2){
					JB += JBb1;
					jb.Play();
				}
				if(a2 == 3){
					JB += JBb2;
					jb.Play();
				}
				if(a2 == 4){
					ZS += ZS1;
					zuanshi.Play();
				}
				
				
			}
		}
		
		
		// Column 2 of row B, credited from b2.
		if(GUI.Button(new Rect(Screen.width/4 * 1.14f, Screen.height * 0.44f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(B2 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(b2 == 1){
					TLB1 += TL1;
				}
				if(b2 == 2){
					JB += JBb1;
					jb.Play();
				}
				if(b2 == 3){
					JB += JBb2;
					jb.Play();
				}
				if(b2 == 4){
					ZS += ZS1;
					zuanshi.Play();
				}
				
							
			}
		}
		
		// Column 3 of row B, credited from c2.
		if(GUI.Button(new Rect(Screen.width/4 * 2.14f, Screen.height * 0.44f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(B3 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(c2 == 1){
					TLB1 += TL1;
				}
				if(c2 == 2){
					JB += JBb1;
					jb.Play();
				}
				if(c2 == 3){
					JB += JBb2;
					jb.Play();
				}
				if(c2 == 4){
					ZS += ZS1;
					zuanshi.Play();
				}
				

			}
		}
		
		// Column 4 of row B, credited from d2.
		if(GUI.Button(new Rect(Screen.width/4 * 3.14f, Screen.height * 0.44f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(B4 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(d2 == 1){
					TLB1 += TL1;
				}
				if(d2 == 2){
					JB += JBb1;
					jb.Play();
				}
				if(d2 == 3){
					JB += JBb2;
					jb.Play();
				}
				if(d2 == 4){
					ZS += ZS1;
					zuanshi.Play();
				}
				

			}
		}
		
		
		
		// Row C needs state 2, which is set by a row B pick. It credits TL2 to TLB2, JBc1 or JBc2
		// to JB, or ZS2 to ZS, and then unlocks row D.
		if(GUI.Button(new Rect(Screen.width/4 * 0.14f, Screen.height * 0.58f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(C1 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				// Example: a3 = 1 adds 6 to TLB2, which raises the header's weighted total by 12.
				if(a3 == 1){
					TLB2 += TL2;
				}
				if(a3 == 2){
					JB += JBc1;
					jb.Play();
				}
				if(a3 == 3){
					JB += JBc2;
					jb.Play();
				}
				if(a3 == 4){
					ZS += ZS2;
					zuanshi.Play();
				}
				

			}
		}
		
		
		// Column 2 of row C, credited from b3.
		if(GUI.Button(new Rect(Screen.width/4 * 1.14f, Screen.height * 0.58f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(C2 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(b3 == 1){
					TLB2 += TL2;
				}
				if(b3 == 2){
					JB += JBc1;
					jb.Play();
				}
				if(b3 == 3){
					JB += JBc2;
					jb.Play();
				}
				if(b3 == 4){
					ZS += ZS2;
					zuanshi.Play();
				}
				

			}
		}
		
		
		// Column 3 of row C, credited from c3.
		if(GUI.Button(new Rect(Screen.width/4 * 2.14f, Screen.height * 0.58f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(C3 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(c3 == 1){
					TLB2 += TL2;
				}
				if(c3 == 2){
					JB += JBc1;
					jb.Play();
				}
				if(c3 == 3){
					JB += JBc2;
					jb.Play();
				}
				if(c3 == 4){
					ZS += ZS2;
					zuanshi.Play();
				}
				
			}
		}
		
		// Column 4 of row C, credited from d3.
		if(GUI.Button(new Rect(Screen.width/4 * 3.14f, Screen.height * 0.58f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(C4 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(d3 == 1){
					TLB2 += TL2;
				}
				if(d3 == 2){
					JB += JBc1;
					jb.Play();
				}
				if(d3 == 3){
					JB += JBc2;
					jb.Play();
				}
				if(d3 == 4){
					ZS += ZS2;
					zuanshi.Play();
				}
				
			}
		}
		
		
		
		// Row D is the last row. Its pick unlocks nothing further and instead sets over, which
		// brings up the closing button.
		if(GUI.Button(new Rect(Screen.width/4 * 0.14f, Screen.height * 0.72f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(D1 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
				}
				
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2];
				d4 = cards[3];
				D1 = 3;
				D2 = 4;
				D3 = 4;
				D4 = 4;
				
				
				// Set before the reward branches, so the closing button appears even when the
				// value matches none of them.
				over = true;
				
				
				// Each value from 1 to 4 also plays gameover along with its reward sound. Value 1
				// credits TL3, which is 3, to TLB5 and so adds 15 to the header total.
				if(a4 == 1){
					TLB5 += TL3;
					gameover.Play();
				}
				if(a4 == 2){
					JB += JBd1;
					jb.Play();
					gameover.Play();
				}
				if(a4 == 3){
					JB += JBd2;
					jb.Play();
					gameover.Play();
				}
				if(a4 == 4){
					ZS += ZS3;
					zuanshi.Play();
					gameover.Play();
				}
				
			}
		}
		
		
		// Column 2 of row D, credited from b4.
		if(GUI.Button(new Rect(Screen.width/4 * 1.14f, Screen.height * 0.72f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(D2 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(b4 == 1){
					TLB5 += TL3;
					gameover.Play();
				}
				if(b4 == 2){
					JB += JBd1;
					jb.Play();
					gameover.Play();
				}
				if(b4 == 3){
					JB += JBd2;
					jb.Play();
					gameover.Play();
				}
				if(b4 == 4){
					ZS += ZS3;
					zuanshi.Play();
					gameover.Play();
				}
				
				
			}
		}
		
		// Column 3 of row D, credited from c4.
		if(GUI.Button(new Rect(Screen.width/4 * 2.14f, Screen.height * 0.72f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(D3 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(c4 == 1){
					TLB5 += TL3;
					gameover.Play();
				}
				if(c4 == 2){
					JB += JBd1;
					jb.Play();
					gameover.Play();
				}
				if(c4 == 3){
					JB += JBd2;
					jb.Play();
					gameover.Play();
				}
				if(c4 == 4){
					ZS += ZS3;
					zuanshi.Play();
					gameover.Play();
				}

			}
		}
		
		
		// Column 4 of row D, credited from d4.
		if(GUI.Button(new Rect(Screen.width/4 * 3.14f, Screen.height * 0.72f, Screen.width/4 * 0.95f, Screen.width/4 * 0.8f), "")){
			if(D4 == 2){
				for(i = 0;i<cards.Length;i++){
					int j = cards[i];
					int r = Random.Range(0, cards.Length);
					cards[i] = cards[r];
					cards[r] = j;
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
				
				if(d4 == 1){
					TLB5 += TL3;
					gameover.Play();
				}
				if(d4 == 2){
					JB += JBd1;
					jb.Play();
					gameover.Play();
				}
				if(d4 == 3){
					JB += JBd2;
					jb.Play();
					gameover.Play();
				}
				if(d4 == 4){
					ZS += ZS3;
					zuanshi.Play();
					gameover.Play();
				}
				
				
			}
		}
		
		
	
		
		// Shown only after the last row is picked. It uses the skin's "over" style, is half the
		// screen wide, and starts at 1/1.12 of the height, near the bottom edge.
		if(over){
			if(GUI.Button(new Rect(Screen.width/3.8f, Screen.height/1.12f, Screen.width/2, Screen.width/6.8f), "", GUI.skin.GetStyle("over"))){
				
				// Puts normal time back first, since this object is destroyed below and nothing in
				// it would do so later.
				Time.timeScale = 1;
				// Hides the window and resets its geometry. posy2 goes to Screen.height/1.8, not
				// to Start's half height.
				posy2 = Screen.height/1.8f;
				scaley2 = 0;
				window = false;
				// Raises a static flag on guanTiaoZhan, which is read outside this class.
				guanTiaoZhan.ChouJiangOver = true;
			
				// The totals move into the save fields. zs and the three TiLiBao counts are also
				// written to PlayerPrefs under matching keys, while save.goldcoin is only updated
				// in memory here.
				save.goldcoin += JB;
				save.zs += ZS;
				PlayerPrefs.SetInt("zs", save.zs);
				save.TiLiBao1 += TLB1;
				PlayerPrefs.SetInt("TiLiBao1", save.TiLiBao1);
				save.TiLiBao2 += TLB2;
				PlayerPrefs.SetInt("TiLiBao2", save.TiLiBao2);
				save.TiLiBao5 += TLB5;
				PlayerPrefs.SetInt("TiLiBao5", save.TiLiBao5);
				
				// The public flag and the static totals are cleared, so the values just saved are
				// not carried into another instance.
				wind = 0;
				
				JB = 0;
				ZS = 0;
				TLB1 = 0;
				TLB2 = 0;
				TLB5 = 0;
				
				// Destroy takes effect after the current frame, so the rest of this GUI pass still
				// finishes.
				Destroy(gameObject);
			}
		}
		
	}
}
