/*
 * Runs a four-row card draw that opens when the player clicks near this object and pays rewards
 * into the static JB, ZS and TLB totals. Update checks the click against a 24-by-24 world-unit
 * square around the transform and against the startUI.UIHelp and UIdaoju.BDOpen gates, then sets
 * window so that OnGUI shows baodaiWindow while Update grows it frame by frame. Rows must be
 * picked in order from top to bottom. A pick reshuffles cards, reveals the four values of that
 * row, settles the row and unlocks the next row by setting its states to 2. After the fourth row,
 * the over button adds the totals into save, writes PlayerPrefs, restores Time.timeScale, clears
 * the statics and destroys this GameObject.
 */
using UnityEngine;

public class TZCJ04 : MonoBehaviour {
	
	/// <summary>
	/// Top edge and height of the window rectangle. Once window is set, Update moves posy2 up from
	/// mid-screen and grows scaley2 from zero.
	/// </summary>
	float posy2,scaley2;
	/// <summary>
	/// Set by any pick in the last row, and the closing button is drawn only while it is true.
	/// </summary>
	bool over;
	/// <summary>
	/// Public static flag that becomes 1 when the window opens and returns to 0 at close and in
	/// Start.
	/// </summary>
	public static int wind;
	/// <summary>
	/// bao fills the window background. cardT, cardOpen and cardF are the card faces, picked by
	/// each card's state. The remaining textures are the icons drawn over revealed cards.
	/// </summary>
	public Texture bao,cardT,cardOpen,cardF,JBText,ZSText,TiLi1Texture,TiLi2Texture,TiLi5Texture;
	public GUISkin customSkin;
	/// <summary>
	/// True while the draw window is shown, and it also stops Update from reacting to further
	/// clicks.
	/// </summary>
	bool window;
	/// <summary>
	/// Running totals for the current draw. Because they are static, every instance shares them, so
	/// both Start and the closing button reset them to zero.
	/// </summary>
	static int JB,ZS,TLB1,TLB2,TLB5;
	/// <summary>
	/// Card states: the letter is the row (A top to D bottom) and the digit is the column. Row A
	/// uses 1 for clickable, 2 for picked and 3 for not picked. Rows B to D use 1 for locked, 2 for
	/// clickable, 3 for picked and 4 for not picked.
	/// </summary>
	float A1,A2,A3,A4,B1,B2,B3,B4,C1,C2,C3,C4,D1,D2,D3,D4;
	/// <summary>
	/// i is the shuffle index shared by every loop. a..d hold row A's values, a2..d2 row B's,
	/// a3..d3 row C's and a4..d4 row D's. Each stays 0 until its row is picked, and 0 matches no
	/// icon branch, so nothing is drawn over unpicked rows.
	/// </summary>
	int i,a,b,c,d,a2,b2,c2,d2,a3,b3,c3,d3,a4,b4,c4,d4;
	/// <summary>
	/// Pool that every pick shuffles in place. Its first four entries become a row's values, so it
	/// needs at least four entries, and only the values 1 to 4 map to a reward.
	/// </summary>
	public int[] cards;
	/// <summary>
	/// Row A JB amounts by card value: 1 gives 20, 2 gives 25, 3 gives 30 and 4 gives 35.
	/// </summary>
	static int JBa1 = 20;
	static int JBa2 = 25;
	static int JBa3 = 30;
	static int JBa4 = 35;
	/// <summary>
	/// Row B JB amounts for values 2 and 3. In this row, value 1 pays TL1 and value 4 pays ZS1
	/// instead.
	/// </summary>
	static int JBb1 = 25;
	static int JBb2 = 30;
	/// <summary>
	/// Row C JB amounts for values 2 and 3.
	/// </summary>
	static int JBc1 = 30;
	static int JBc2 = 35;
	/// <summary>
	/// Row D JB amounts for values 2 and 3.
	/// </summary>
	static int JBd1 = 35;
	static int JBd2 = 40;
	/// <summary>
	/// ZS amounts for value 4 in rows B, C and D respectively.
	/// </summary>
	static int ZS1 = 15;
	static int ZS2 = 25;
	static int ZS3 = 38;
	/// <summary>
	/// Amounts for value 1: TL1 goes into TLB1 from row B, TL2 into TLB2 from row C and TL3 into
	/// TLB5 from row D.
	/// </summary>
	static int TL1 = 5;
	static int TL2 = 4;
	static int TL3 = 2;
	/// <summary>
	/// Label styles whose font size and colour OnGUI sets again from Screen.height on every pass.
	/// </summary>
	GUIStyle style = new GUIStyle();
	GUIStyle style2 = new GUIStyle();
	/// <summary>
	/// Update ties most of these to audio00.yinxiao. open plays on opening, jb and zuanshi play on
	/// rewards, and gameover plays on the final pick.
	/// </summary>
	public AudioSource open,jb,zuanshi,TiLi,bird,pig,ting,gameover;
	
	void Start () {
		// The static totals and wind are cleared here because statics keep the values of any
		// earlier instance.
		JB = ZS = TLB1 = TLB2 = TLB5 = wind = 0;
		// All sixteen cards start in state 1, which makes row A clickable and leaves rows B to D
		// locked.
		A1 = A2 = A3 = A4 = B1 = B2 = B3 = B4 = C1 = C2 = C3 = C4 = D1 = D2 = D3 = D4 = 1;
		// The window starts at mid-screen with zero height, and Update animates it from here.
		posy2 = Screen.height/2f;
		scaley2 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Volumes are copied every frame, so a change to audio00.yinxiao takes effect while this
		// object exists.
		open.volume = audio00.yinxiao;
		jb.volume = audio00.yinxiao;
		zuanshi.volume = audio00.yinxiao;
		bird.volume = audio00.yinxiao;
		pig.volume = audio00.yinxiao;
		ting.volume = audio00.yinxiao;
		gameover.volume = audio00.yinxiao;
		// Update still runs while Time.timeScale is 0, and these steps are per frame rather than
		// per second, so the slide animates even though the draw pauses the game. With
		// Screen.height 840, posy2 drops about 20.0 per frame from 420 and scaley2 grows about
		// 40.0 from 0. Both pass their limits on the 21st frame, with posy2 ending near -0.1 and
		// scaley2 near 840.4.
		if(window){
			if(posy2>0){
				posy2 += -Screen.height/41.99f;
			}
			if(scaley2<Screen.height){
				scaley2 += Screen.height/20.99f;
			}
		}
		// Opening needs a primary mouse button press this frame, no open window, startUI.UIHelp
		// equal to 0 and UIdaoju.BDOpen equal to 1.
		if(Input.GetMouseButtonDown(0)){
			if(window == false){
				if(startUI.UIHelp==0){
					if(UIdaoju.BDOpen==1){
						// The click is turned into world space through the main camera and tested
						// against an open square of 24 units centred on the transform. For a
						// transform at (100, 50), a click at world (108, 45) is inside. A click at
						// (112, 50) is outside because the bounds are strict.
						Vector3 MousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						if(this.transform.position.x-12<MousePosition.x&&MousePosition.x<this.transform.position.x+12){
							if(this.transform.position.y-12<MousePosition.y&&MousePosition.y<this.transform.position.y+12){
								open.Play();
								// Setting window starts the slide in Update and the drawing in
								// OnGUI from the next frames on.
								window = true;
								wind = 1;
							}
						}
					}
				}
			}
		}
	}
	
	void OnGUI () {
		GUI.skin = customSkin;
		if(window){
			// Window id 0 uses the animated rectangle. The callback draws in window-local
			// coordinates, so only the part within the current scaley2 height shows while it
			// grows.
			GUI.Window (0 , new Rect(0,posy2,Screen.width,scaley2), baodaiWindow, string.Empty);//保底抽卡
		}
		
		// Font sizes use integer division of Screen.height. At 720 pixels, style gets 20 and
		// style2 gets 18 (720/38 truncated).
		style.fontSize = Screen.height/36;
		style.normal.textColor = new Color (1,1,1, 1);
		style2.fontSize = Screen.height/38;
		style2.normal.textColor = new Color (1,1,1, 0.9f);
	}
	
	/// <summary>
	/// Draws the whole draw screen on each GUI pass and also handles the picks. Card faces come
	/// from the state fields and reward icons from the revealed values. An unlabelled button over
	/// each card acts only when that card is in its clickable state.
	/// </summary>
	void baodaiWindow(int windowID)
	{
		// Time.timeScale is forced to 0 on every pass while the window is open, and only the
		// closing button below sets it back to 1.
		Time.timeScale = 0;
		GUI.DrawTexture (new Rect (0,0,Screen.width,Screen.height),bao);
		// These labels show the running totals of this draw, not the saved amounts.
		GUI.Label(new Rect(Screen.width/3.2f,Screen.height*0.175f,120,80),JB.ToString(),style);//金币个数
		GUI.Label(new Rect(Screen.width/1.6f,Screen.height*0.175f,120,80),ZS.ToString(),style);//钻石个数
		// For display, TLB counts are weighted 1, 2 and 5. With TLB1 5, TLB2 4 and TLB5 2, the
		// label shows 5 + 8 + 10 = 23.
		GUI.Label(new Rect(Screen.width/2.2f,Screen.height*0.22f,120,80),(TLB1+TLB2*2+TLB5*5).ToString(),style);//体力个数
		
		// Row A faces are cardT when clickable, cardOpen when picked and cardF for the rest.
		// Columns sit in slots of Screen.width/4.2. At width 840 a slot is 200 wide, so A1 is
		// drawn at x 40, 170 wide and 180 tall.
		if(A1==1){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		if(A2==1){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		if(A3==1){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		if(A4==1){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}


		// The picked card is drawn a full slot wide and square, starting 0.1 slot into its column
		// and slightly above the other faces in the row.
		if(A1==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(A2==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(A3==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(A4==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}


		// After a row A pick, the three cards not picked switch to cardF.
		if(A1==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		if(A2==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		if(A3==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		if(A4==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}




		// In rows B to D, state 1 (locked) and state 4 (not picked) look the same, cardF, while
		// state 2 (clickable) gets cardT.
		if(B1==1||B1==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(B2==1||B2==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(B3==1||B3==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(B4==1||B4==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}


		if(B1==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(B2==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(B3==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(B4==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}


		// The picked card in row B is sized and offset the same way as the picked card in row A.
		if(B1==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(B2==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(B3==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(B4==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}




		// Row C repeats row B's state-to-face mapping at 0.58 of the screen height.
		if(C1==1||C1==4){
			GUI.DrawTexture (new Rect(Screen.width/4*0.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(C2==1||C2==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(C3==1||C3==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(C4==1||C4==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}


		if(C1==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(C2==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(C3==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(C4==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}


		if(C1==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(C2==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(C3==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(C4==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}




		// Row D uses the same mapping at 0.72 of the screen height.
		if(D1==1||D1==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(D2==1||D2==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(D3==1||D3==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(D4==1||D4==4){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}



		if(D1==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(D2==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(D3==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(D4==2){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}


		if(D1==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*0.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(D2==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*1.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(D3==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*2.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(D4==3){
			GUI.DrawTexture (new Rect(Screen.width/4.2f*3.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}




		// Revealed row A values: each column shows the JB icon and the amount for its own value.
		// After a pick, all four cards therefore show what they held, not only the chosen one. For
		// example, a = 3 shows 30.
		if(a==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa1.ToString(),style2);
		}
		if(a==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa2.ToString(),style2);
		}
		if(a==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa3.ToString(),style2);
		}
		if(a==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa4.ToString(),style2);
		}




		// Column two of row A, driven by b.
		if(b==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa1.ToString(),style2);
		}
		if(b==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa2.ToString(),style2);
		}
		if(b==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa3.ToString(),style2);
		}
		if(b==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa4.ToString(),style2);
		}



		// Column three of row A, driven by c.
		if(c==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa1.ToString(),style2);
		}
		if(c==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa2.ToString(),style2);
		}
		if(c==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa3.ToString(),style2);
		}
		if(c==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa4.ToString(),style2);
		}



		// Column four of row A, driven by d.
		if(d==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa1.ToString(),style2);
		}
		if(d==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa2.ToString(),style2);
		}
		if(d==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa3.ToString(),style2);
		}
		if(d==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBa4.ToString(),style2);
		}






		// Row B icons by value: 1 shows TiLi1Texture with TL1, 2 and 3 show JBText with JBb1 or
		// JBb2, and 4 shows ZSText with ZS1. The TL1 and ZS1 labels sit 0.08 slot to the right of
		// the icon's left edge.
		if(a2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
		}
		if(a2==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb1.ToString(),style2);
		}
		if(a2==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb2.ToString(),style2);
		}
		if(a2==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}




		// The same mapping for the second column of row B, driven by b2.
		if(b2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
		}
		if(b2==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb1.ToString(),style2);
		}
		if(b2==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb2.ToString(),style2);
		}
		if(b2==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}



		if(c2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
		}
		if(c2==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb1.ToString(),style2);
		}
		if(c2==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb2.ToString(),style2);
		}
		if(c2==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}



		if(d2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
		}
		if(d2==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb1.ToString(),style2);
		}
		if(d2==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBb2.ToString(),style2);
		}
		if(d2==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f+Screen.width/4.2f*0.08f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}


		// Row C uses TiLi2Texture with TL2 for value 1, JBText with JBc1 or JBc2 for values 2 and
		// 3, and ZSText with ZS2 for value 4.
		if(a3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
		}
		if(a3==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc1.ToString(),style2);
		}
		if(a3==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc2.ToString(),style2);
		}
		if(a3==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}



		if(b3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
		}
		if(b3==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc1.ToString(),style2);
		}
		if(b3==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc2.ToString(),style2);
		}
		if(b3==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}



		if(c3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
		}
		if(c3==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc1.ToString(),style2);
		}
		if(c3==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc2.ToString(),style2);
		}
		if(c3==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}



		if(d3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
		}
		if(d3==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc1.ToString(),style2);
		}
		if(d3==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBc2.ToString(),style2);
		}
		if(d3==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f+Screen.width/4.2f*0.08f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}



		// Row D uses TiLi5Texture with TL3 for value 1, JBText with JBd1 or JBd2 for values 2 and
		// 3, and ZSText with ZS3 for value 4.
		if(a4==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f+Screen.width/4.2f*0.08f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
		}
		if(a4==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd1.ToString(),style2);
		}
		if(a4==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd2.ToString(),style2);
		}
		if(a4==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS3.ToString(),style2);
		}



		if(b4==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f+Screen.width/4.2f*0.08f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
		}
		if(b4==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd1.ToString(),style2);
		}
		if(b4==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd2.ToString(),style2);
		}
		if(b4==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS3.ToString(),style2);
		}



		if(c4==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f+Screen.width/4.2f*0.08f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
		}
		if(c4==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd1.ToString(),style2);
		}
		if(c4==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd2.ToString(),style2);
		}
		if(c4==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS3.ToString(),style2);
		}



		if(d4==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f+Screen.width/4.2f*0.08f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
		}
		if(d4==2){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd1.ToString(),style2);
		}
		if(d4==3){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),JBd2.ToString(),style2);
		}
		if(d4==4){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS3.ToString(),style2);
		}


		//选择卡牌
		if(GUI.Button (new Rect(Screen.width/4*0.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty)){
			// The state check makes repeat clicks, and clicks on a row that is already settled, do
			// nothing.
			if(A1==1){
				// Swaps each entry with the entry at a random index in [0, Length), since the int
				// overload of Random.Range excludes the maximum. Entries are only swapped, so the
				// pool keeps its values. For example, {1,2,3,4} with m = 2 at i = 0 becomes
				// {3,2,1,4}. Duplicate values in cards would give duplicate rewards.
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				// The first four entries become row A's column values, and the picked column's
				// value decides the payout.
				a=cards[0];
				b=cards[1];
				c=cards[2];
				d=cards[3];
				// Settles row A (picked card 2, others 3) and unlocks row B by setting all four of
				// its states to 2.
				A1=2;
				A2=A3=A4=3;
				B1=B2=B3=B4=2;
				// A value outside 1 to 4 adds nothing, but jb still plays below.
				if(a==1){
					JB+=JBa1;
				}
				if(a==2){
					JB+=JBa2;
				}
				if(a==3){
					JB+=JBa3;
				}
				if(a==4){
					JB+=JBa4;
				}
				jb.Play();
			}
		}
		// Second column of row A, paying out on b.
		if(GUI.Button (new Rect(Screen.width/4*1.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty)){
			if(A2==1){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a=cards[0];
				b=cards[1];
				c=cards[2];
				d=cards[3];
				A2=2;
				A1=A3=A4=3;
				B1=B2=B3=B4=2;
				if(b==1){
					JB+=JBa1;
				}
				if(b==2){
					JB+=JBa2;
				}
				if(b==3){
					JB+=JBa3;
				}
				if(b==4){
					JB+=JBa4;
				}
				jb.Play();
			}
		}
		// Third column of row A, paying out on c.
		if(GUI.Button (new Rect(Screen.width/4*2.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty)){
			if(A3==1){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a=cards[0];
				b=cards[1];
				c=cards[2];
				d=cards[3];
				A3=2;
				A1=A2=A4=3;
				B1=B2=B3=B4=2;
				if(c==1){
					JB+=JBa1;
				}
				if(c==2){
					JB+=JBa2;
				}
				if(c==3){
					JB+=JBa3;
				}
				if(c==4){
					JB+=JBa4;
				}
				jb.Play();
			}
		}
		// Fourth column of row A, paying out on d.
		if(GUI.Button (new Rect(Screen.width/4*3.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty)){
			if(A4==1){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a=cards[0];
				b=cards[1];
				c=cards[2];
				d=cards[3];
				A4=2;
				A1=A2=A3=3;
				B1=B2=B3=B4=2;
				if(d==1){
					JB+=JBa1;
				}
				if(d==2){
					JB+=JBa2;
				}
				if(d==3){
					JB+=JBa3;
				}
				if(d==4){
					JB+=JBa4;
				}
				jb.Play();
			}
		}
		// Row B buttons need state 2, which only a row A pick sets, so no row can be skipped.
		if(GUI.Button (new Rect(Screen.width/4*0.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(B1==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				// Each pick shuffles again, so row B's values are a new arrangement of the same
				// pool, independent of row A's.
				a2=cards[0];
				b2=cards[1];
				c2=cards[2];
				d2=cards[3];
				// Settles row B (picked card 3, others 4) and unlocks row C.
				B1=3;
				B2=B3=B4=4;
				C1=C2=C3=C4=2;
				// Value 1 adds TL1 to TLB1 without a sound. Values 2 and 3 add JBb1 or JBb2 and
				// play jb. Value 4 adds ZS1 and plays zuanshi, so a 4 raises ZS by 15.
				if(a2==1){
					TLB1+=TL1;
				}
				if(a2==2){
					JB+=JBb1;
					jb.Play();
				}
				if(a2==3){
					JB+=JBb2;
					jb.Play();
				}
				if(a2==4){
					ZS+=ZS1;
					zuanshi.Play();
				}
			}
		}
		// Second column of row B, paying out on b2.
		if(GUI.Button (new Rect(Screen.width/4*1.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(B2==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a2=cards[0];
				b2=cards[1];
				c2=cards[2];
				d2=cards[3];
				B2=3;
				B1=B3=B4=4;
				C1=C2=C3=C4=2;
				if(b2==1){
					TLB1+=TL1;
				}
				if(b2==2){
					JB+=JBb1;
					jb.Play();
				}
				if(b2==3){
					JB+=JBb2;
					jb.Play();
				}
				if(b2==4){
					ZS+=ZS1;
					zuanshi.Play();
				}
			}
		}
		// Third column of row B, paying out on c2.
		if(GUI.Button (new Rect(Screen.width/4*2.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(B3==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a2=cards[0];
				b2=cards[1];
				c2=cards[2];
				d2=cards[3];
				B3=3;
				B1=B2=B4=4;
				C1=C2=C3=C4=2;
				if(c2==1){
					TLB1+=TL1;
				}
				if(c2==2){
					JB+=JBb1;
					jb.Play();
				}
				if(c2==3){
					JB+=JBb2;
					jb.Play();
				}
				if(c2==4){
					ZS+=ZS1;
					zuanshi.Play();
				}
			}
		}
		// Fourth column of row B, paying out on d2.
		if(GUI.Button (new Rect(Screen.width/4*3.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(B4==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a2=cards[0];
				b2=cards[1];
				c2=cards[2];
				d2=cards[3];
				B4=3;
				B1=B2=B3=4;
				C1=C2=C3=C4=2;
				if(d2==1){
					TLB1+=TL1;
				}
				if(d2==2){
					JB+=JBb1;
					jb.Play();
				}
				if(d2==3){
					JB+=JBb2;
					jb.Play();
				}
				if(d2==4){
					ZS+=ZS1;
					zuanshi.Play();
				}
			}
		}
		// Row C opens only after a row B pick. Value 1 adds TL2 to TLB2, values 2 and 3 add JBc1
		// (30) or JBc2 (35) to JB, and value 4 adds ZS2 (25) to ZS.
		if(GUI.Button (new Rect(Screen.width/4*0.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(C1==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a3=cards[0];
				b3=cards[1];
				c3=cards[2];
				d3=cards[3];
				// Settles row C and unlocks row D.
				C1=3;
				C2=C3=C4=4;
				D1=D2=D3=D4=2;
				if(a3==1){
					TLB2+=TL2;
				}
				if(a3==2){
					JB+=JBc1;
					jb.Play();
				}
				if(a3==3){
					JB+=JBc2;
					jb.Play();
				}
				if(a3==4){
					ZS+=ZS2;
					zuanshi.Play();
				}
			}
		}
		// Second column of row C, paying out on b3.
		if(GUI.Button (new Rect(Screen.width/4*1.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(C2==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a3=cards[0];
				b3=cards[1];
				c3=cards[2];
				d3=cards[3];
				C2=3;
				C1=C3=C4=4;
				D1=D2=D3=D4=2;
				if(b3==1){
					TLB2+=TL2;
				}
				if(b3==2){
					JB+=JBc1;
					jb.Play();
				}
				if(b3==3){
					JB+=JBc2;
					jb.Play();
				}
				if(b3==4){
					ZS+=ZS2;
					zuanshi.Play();
				}
			}
		}
		// Third column of row C, paying out on c3.
		if(GUI.Button (new Rect(Screen.width/4*2.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(C3==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a3=cards[0];
				b3=cards[1];
				c3=cards[2];
				d3=cards[3];
				C3=3;
				C1=C2=C4=4;
				D1=D2=D3=D4=2;
				if(c3==1){
					TLB2+=TL2;
				}
				if(c3==2){
					JB+=JBc1;
					jb.Play();
				}
				if(c3==3){
					JB+=JBc2;
					jb.Play();
				}
				if(c3==4){
					ZS+=ZS2;
					zuanshi.Play();
				}
			}
		}
		// Fourth column of row C, paying out on d3.
		if(GUI.Button (new Rect(Screen.width/4*3.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(C4==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a3=cards[0];
				b3=cards[1];
				c3=cards[2];
				d3=cards[3];
				C4=3;
				C1=C2=C3=4;
				D1=D2=D3=D4=2;
				if(d3==1){
					TLB2+=TL2;
				}
				if(d3==2){
					JB+=JBc1;
					jb.Play();
				}
				if(d3==3){
					JB+=JBc2;
					jb.Play();
				}
				if(d3==4){
					ZS+=ZS2;
					zuanshi.Play();
				}
			}
		}
		// Row D is the last row. A pick here sets over, which brings up the closing button, and
		// gameover plays along with the reward sound for values 1 to 4.
		if(GUI.Button (new Rect(Screen.width/4*0.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(D1==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a4=cards[0];
				b4=cards[1];
				c4=cards[2];
				d4=cards[3];
				// No row follows row D, so no state is set to 2 and no card remains clickable
				// afterwards.
				D1=3;
				D2=D3=D4=4;
				// over is set even when the value matches no reward, so the draw can still be
				// closed.
				over=true;
				if(a4==1){
					TLB5+=TL3;
					gameover.Play();
				}
				if(a4==2){
					JB+=JBd1;
					jb.Play();
					gameover.Play();
				}
				if(a4==3){
					JB+=JBd2;
					jb.Play();
					gameover.Play();
				}
				if(a4==4){
					ZS+=ZS3;
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		// Second column of row D, paying out on b4.
		if(GUI.Button (new Rect(Screen.width/4*1.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(D2==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a4=cards[0];
				b4=cards[1];
				c4=cards[2];
				d4=cards[3];
				D2=3;
				D1=D3=D4=4;
				over=true;
				if(b4==1){
					TLB5+=TL3;
					gameover.Play();
				}
				if(b4==2){
					JB+=JBd1;
					jb.Play();
					gameover.Play();
				}
				if(b4==3){
					JB+=JBd2;
					jb.Play();
					gameover.Play();
				}
				if(b4==4){
					ZS+=ZS3;
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		// Third column of row D, paying out on c4.
		if(GUI.Button (new Rect(Screen.width/4*2.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(D3==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a4=cards[0];
				b4=cards[1];
				c4=cards[2];
				d4=cards[3];
				D3=3;
				D1=D2=D4=4;
				over=true;
				if(c4==1){
					TLB5+=TL3;
					gameover.Play();
				}
				if(c4==2){
					JB+=JBd1;
					jb.Play();
					gameover.Play();
				}
				if(c4==3){
					JB+=JBd2;
					jb.Play();
					gameover.Play();
				}
				if(c4==4){
					ZS+=ZS3;
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		// Fourth column of row D, paying out on d4.
		if(GUI.Button (new Rect(Screen.width/4*3.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty)){
			if(D4==2){
				for(i=0; i<cards.Length; i++){
					int z=cards[i];
					int m=Random.Range(0,cards.Length);
					cards[i]=cards[m];
					cards[m]=z;
				}
				a4=cards[0];
				b4=cards[1];
				c4=cards[2];
				d4=cards[3];
				D4=3;
				D1=D2=D3=4;
				over=true;
				if(d4==1){
					TLB5+=TL3;
					gameover.Play();
				}
				if(d4==2){
					JB+=JBd1;
					jb.Play();
					gameover.Play();
				}
				if(d4==3){
					JB+=JBd2;
					jb.Play();
					gameover.Play();
				}
				if(d4==4){
					ZS+=ZS3;
					zuanshi.Play();
					gameover.Play();
				}
			}
		}
		
		
		// The closing button uses the skin's "over" style and appears only after a row D pick.
		if(over){
			if(GUI.Button (new Rect(Screen.width/3.8f,Screen.height/1.12f,Screen.width/2f,Screen.width/6.8f),string.Empty,GUI.skin.GetStyle("over"))){
				// Restores the game time that the window paused.
				Time.timeScale = 1;
				posy2 = Screen.height/1.8f;
				scaley2 = 0;
				// Clearing window stops the window from being drawn and lets Update react to
				// clicks again until Destroy takes effect.
				window = false;
				// Tells guanTiaoZhan that the draw has finished.
				guanTiaoZhan.ChouJiangOver = true;
				// The totals are added to the save fields, and zs, TiLiBao1, TiLiBao2 and TiLiBao5
				// are also written to PlayerPrefs under those keys.
				save.goldcoin+=JB;
				save.zs+=ZS;
				PlayerPrefs.SetInt("zs",save.zs);
				save.TiLiBao1+=TLB1;
				PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);
				save.TiLiBao2+=TLB2;
				PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);
				save.TiLiBao5+=TLB5;
				PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);
				// The statics are cleared before Destroy, so a later instance, or anything reading
				// wind, does not see this draw's values.
				wind = 0;
				JB=0;
				ZS=0;
				TLB1=TLB2=TLB5=0;
				// Destroy removes the whole GameObject once the current frame's updates finish,
				// ending Update and OnGUI for it.
				Destroy(this.gameObject);
			}
		}
	}
}
