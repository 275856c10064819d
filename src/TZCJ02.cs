/*
 * Runs a pop-up card draw. A left click near this object's world position opens a window that
 * slides up and grows to full screen, pauses the game and shows a 4×4 grid of cards, played one
 * row at a time from top to bottom. Each pick reshuffles the cards array, reveals the values of
 * all four cards in that row, adds the picked card's reward to static running totals and unlocks
 * the next row. Update handles the opening click, the sound volumes and the opening animation;
 * OnGUI draws the window, and its callback baodaiWindow draws the grid and handles every pick.
 * Picking in the bottom row shows a close button that adds the totals to the save data, resets the
 * statics, restores time and destroys the object.
 */
using UnityEngine;

public class TZCJ02 : MonoBehaviour 
{
	/// <summary>
	/// Top edge of the window in GUI pixels. It starts at half the screen height and shrinks toward
	/// 0 while the window is open, so the panel slides upward.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window in GUI pixels. It grows from 0 toward Screen.height while the window is
	/// open.
	/// </summary>
	private float scaley2;

	/// <summary>
	/// Set by any pick in the bottom row (D). It gates the close button and is never cleared,
	/// because closing destroys the object.
	/// </summary>
	private bool over;

	/// <summary>
	/// 1 from the opening click until the close button is pressed, and 0 otherwise; Start also sets
	/// it to 0.
	/// </summary>
	public static int wind;

	/// <summary>
	/// Running totals for the current draw, shown in the window header and added to the save data
	/// on close. They are static, so they are shared by every instance and outlive a destroyed one;
	/// that is why Start and the close button both zero them.
	/// </summary>
	static int JB;
	static int ZS;
	static int TLB1;
	static int TLB2;
	static int TLB5;

	/// <summary>
	/// bao is the full-screen window background. cardT marks a card that can be clicked, cardOpen
	/// the picked card in a row, and cardF a locked card or an unpicked card after a pick.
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
	/// Assigned to GUI.skin on every OnGUI pass; the close button looks up a style named "over" in
	/// it.
	/// </summary>
	public GUISkin customSkin;
	/// <summary>
	/// True while the draw window is shown. It blocks new opening clicks and drives the slide
	/// animation in Update.
	/// </summary>
	private bool window;

	/// <summary>
	/// Amount added to JB for the picked card in row A, chosen by its value 1 to 4: 10, 15, 20 or
	/// 25.
	/// </summary>
	static int JBa1=10;
	static int JBa2=15;
	static int JBa3=20;
	static int JBa4=25;

	/// <summary>
	/// Row B adds JBb1 for value 2 and JBb2 for value 3.
	/// </summary>
	static int JBb1=15;
	static int JBb2=20;
	
	/// <summary>
	/// Row C adds JBc1 for value 2 and JBc2 for value 3.
	/// </summary>
	static int JBc1=20;
	static int JBc2=25;
	
	/// <summary>
	/// Row D adds JBd1 for value 2 and JBd2 for value 3.
	/// </summary>
	static int JBd1=25;
	static int JBd2=30;

	/// <summary>
	/// Amount added to ZS for value 4 in rows B, C and D respectively.
	/// </summary>
	static int ZS1=5;
	static int ZS2=8;
	static int ZS3=12;

	/// <summary>
	/// Amounts added for value 1 in rows B, C and D, to TLB1, TLB2 and TLB5 respectively.
	/// </summary>
	static int TL1=3;
	static int TL2=3;
	static int TL3=2;

	/// <summary>
	/// Per-column state of row A: 1 is face down and clickable (cardT), 2 is the picked card
	/// (cardOpen), 3 is an unpicked card after the pick (cardF). They are floats, but only whole
	/// values are ever stored, so the == tests are exact.
	/// </summary>
	float A1;
	float A2;
	float A3;
	float A4;

	/// <summary>
	/// Per-column state of rows B to D: 1 is locked, 2 is clickable, 3 is the picked card and 4 is
	/// an unpicked card after the pick. States 1 and 4 draw the same cardF texture.
	/// </summary>
	float B1;
	float B2;
	float B3;
	float B4;

	float C1;
	float C2;
	float C3;
	float C4;

	float D1;
	float D2;
	float D3;
	float D4;

	/// <summary>
	/// Loop counter shared by all sixteen shuffle loops.
	/// </summary>
	int i;

	/// <summary>
	/// Values revealed for the four row A cards, copied from cards[0..3] when that row is picked.
	/// They stay 0 until then, so no reward icon is drawn. A value outside 1 to 4 draws nothing and
	/// awards nothing.
	/// </summary>
	int a;
	int b;
	int c;
	int d;

	/// <summary>
	/// Values revealed for row B, with the same 1 to 4 coding as row A but a different reward
	/// table.
	/// </summary>
	int a2;
	int b2;
	int c2;
	int d2;

	/// <summary>
	/// Values revealed for row C.
	/// </summary>
	int a3;
	int b3;
	int c3;
	int d3;

	/// <summary>
	/// Values revealed for row D.
	/// </summary>
	int a4;
	int b4;
	int c4;
	int d4;

	/// <summary>
	/// Pool of card values, assigned in the inspector. It needs at least four entries, because
	/// indexes 0 to 3 are read after every shuffle. Each pick shuffles the same array in place, so
	/// one shuffle starts from the order the previous one left.
	/// </summary>
	public int[] cards;

	/// <summary>
	/// Sound sources. Update sets most of their volumes every frame; the picks play open, jb,
	/// zuanshi and gameover.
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
	/// Created once and reconfigured on every OnGUI pass. style is used for the header totals,
	/// style2 for the reward numbers under the revealed cards.
	/// </summary>
	GUIStyle style = new GUIStyle();
	GUIStyle style2 = new GUIStyle();

	// Use this for initialization
	void Start ()
	{
		// Zeroes the static totals that a previous instance may have left behind before this draw
		// can start.
		JB=0;
		ZS=0;
		TLB1=0;
		TLB2=0;
		TLB5=0;

		wind=0;

		// All columns start in state 1. Row A is clickable at once, while rows B to D stay locked
		// until the row above them is picked.
		A1=1;
		A2=1;
		A3=1;
		A4=1;
		
		B1=1;
		B2=1;
		B3=1;
		B4=1;
		
		C1=1;
		C2=1;
		C3=1;
		C4=1;
		
		D1=1;
		D2=1;
		D3=1;
		D4=1;

		// For a 1080-pixel-high screen the window starts at y = 540 with zero height, so it is
		// invisible until it grows.
		posy2 = Screen.height/2f;
		scaley2 = 0;
	}

	void Update ()
	{
		// Reads the shared sound-effect level every frame, so a change in settings applies at
		// once.
		open.volume=(float)audio00.yinxiao;
		jb.volume=(float)audio00.yinxiao;
		zuanshi.volume=(float)audio00.yinxiao;
		bird.volume=(float)audio00.yinxiao;
		pig.volume=(float)audio00.yinxiao;
		ting.volume=(float)audio00.yinxiao;
		gameover.volume=(float)audio00.yinxiao;

		// The animation steps a fixed fraction of the screen per frame, not per second. Unity
		// keeps calling Update while Time.timeScale is 0, so the window still animates after
		// baodaiWindow pauses time.
		if (window)
		{
			if (posy2>0)
			{
				// With a 1080-pixel screen each step is about 25.7 pixels. From 540 it takes 21
				// frames to reach 0, and it ends slightly below 0 because there is no clamp.
				posy2+=-Screen.height/41.99f;
			}
			if (scaley2<Screen.height)
			{
				// With a 1080-pixel screen each step is about 51.5 pixels. The window reaches full
				// height in 21 frames, roughly when the top edge reaches 0, so both motions finish
				// together.
				scaley2+=Screen.height/20.99f;
			}
		}
			// Opening needs a fresh left press, no window already open, startUI.UIHelp equal to 0
			// and UIdaoju.BDOpen equal to 1. Other scripts set those two values.
			if (Input.GetMouseButtonDown(0)&&window==false&&startUI.UIHelp==0&&UIdaoju.BDOpen==1)
			{
				Vector3 as1;
				// Converts the pointer to world space through the main camera; only x and y are
				// compared below.
				as1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				// The hit area is an open square 24 world units wide, centred on this object. A
				// click exactly on an edge does not count.
				if (transform.position.x-12 < as1.x) 
				{
					if (as1.x < transform.position.x+12) 
					{
						if (transform.position.y-12 < as1.y) 
						{
							if (as1.y < transform.position.y+12) 
							{
								// Opens the draw. The window is drawn from the next OnGUI pass and
								// grows over the following frames.
								open.Play();
								window=true;
									wind=1;
							}
						}
					}
				}
			}
	}

	void OnGUI ()
	{
		// The skin must be set before GUI.Window so that the window, the invisible buttons and the
		// "over" style lookup all use customSkin.
		GUI.skin = customSkin;
		if (window) 
		{
			// The window uses id 0 and an empty title. Its height comes from scaley2, so for the
			// first frames only a thin strip is visible.
			GUI.Window (0, new Rect (0, posy2, Screen.width, scaley2), baodaiWindow, "");
		}
		// Integer division sets the font size. For a 1080-pixel screen that is 30 for the header
		// and 28 for the reward numbers (1080/38 is 28.4).
		style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color(1, 1, 1, 1f);

		style2.fontSize = Screen.height / 38;
		style2.normal.textColor = new Color(1, 1, 1, 0.9f);
	}

	void baodaiWindow(int windowID)
	{
		// Setting timeScale to 0 on every call keeps gameplay paused while the window is up. Only
		// the close button sets it back to 1.
		Time.timeScale=0;
		// The background is drawn at full-screen size in window coordinates, so it is clipped to
		// the window's current height as it grows.
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), bao);

		// Header totals for JB and ZS, each in a fixed 120×80 box.
		GUI.Label (new Rect (Screen.width / 3.2f, Screen.height * 0.175f, 120, 80), JB.ToString(),style);
		GUI.Label (new Rect (Screen.width / 1.6f, Screen.height * 0.175f, 120, 80), ZS.ToString(),style);
		// The third header total weights the three counters. For example TLB1 = 3, TLB2 = 3 and
		// TLB5 = 2 display 3 + 6 + 10 = 19.
		GUI.Label (new Rect (Screen.width / 2.2f, Screen.height * 0.22f, 120, 80), (TLB1+TLB2*2+TLB5*5).ToString(),style);


		// Each column is one Screen.width/4.2 unit wide, and a normal card sits 0.2 units into its
		// column. For a 1260-pixel width the unit is 300, so the second card is drawn at x = 360,
		// 255 wide and 270 high.
		if (A1==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardT);
		}

		if (A2==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardT);
		}

		if (A3==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardT);
		}

		if (A4==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardT);
		}

		// The picked card uses a 0.1 offset and a full unit square, so it draws larger and shifted
		// up-left. For a 1260-pixel width the second column's card is at x = 330, 300×300, at
		// 0.285 of the height instead of 0.3.
		if (A1==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f , Screen.height*0.285f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (A2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f , Screen.height*0.285f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (A3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f , Screen.height*0.285f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (A4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f , Screen.height*0.285f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}


		// After a pick in row A, the unpicked cards switch to the cardF texture at normal size.
		if (A1==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardF);
		}
		
		if (A2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardF);
		}
		
		if (A3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardF);
		}
		
		if (A4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.3f, Screen.width/4.2f*0.85f , Screen.width/4.2f*0.9f), cardF);
		}


		// Rows B to D use a square 0.8 units wide. States 1 (locked) and 4 (passed over) look the
		// same.
		if (B1==1 ||B1==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (B2==1 ||B2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (B3==1 ||B3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (B4==1 ||B4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}


		// State 2 means the row above has been picked and these cards can now be clicked.
		if (B1==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (B2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (B3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (B4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.44f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}


		// The picked card in row B is enlarged the same way as in row A and raised from 0.44 to
		// 0.425 of the height.
		if (B1==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f , Screen.height*0.425f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (B2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f , Screen.height*0.425f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (B3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f , Screen.height*0.425f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (B4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f , Screen.height*0.425f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}


		// Row C repeats the row B layout at 0.58 of the screen height.
		if (C1==1 ||C1==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (C2==1 ||C2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (C3==1 ||C3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (C4==1 ||C4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}


		// Clickable cards in row C.
		if (C1==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (C2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (C3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (C4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.58f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}


		// The picked card in row C is raised to 0.56 of the height.
		if (C1==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f , Screen.height*0.56f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (C2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f , Screen.height*0.56f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (C3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f , Screen.height*0.56f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (C4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f , Screen.height*0.56f, Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}


		// Row D repeats the layout at 0.72 of the screen height.
		if (D1==1 ||D1==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (D2==1 ||D2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (D3==1 ||D3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}
		
		if (D4==1 ||D4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardF);
		}


		// Clickable cards in row D.
		if (D1==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (D2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (D3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}
		
		if (D4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f , Screen.height*0.72f, Screen.width/4.2f*0.8f , Screen.width/4.2f*0.8f), cardT);
		}


		// The picked card in row D is raised to 0.7 of the height.
		if (D1==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f , Screen.height*0.7f , Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (D2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f , Screen.height*0.7f , Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (D3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f , Screen.height*0.7f , Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}
		
		if (D4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f , Screen.height*0.7f , Screen.width/4.2f , Screen.width/4.2f), cardOpen);
		}


		// Reward icons for row A. Every value shows JBText, with the JBa amount for that value
		// below it. The icon sits 0.44 units into its column and is Screen.width/4*0.3 square. For
		// a 1260-pixel width that places it at x ≈ 132 with a size of 94.5.
		if (a==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa1.ToString(),style2);
		}

		if (a==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa2.ToString(),style2);
		}

		if (a==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa3.ToString(),style2);
		}

		if (a==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa4.ToString(),style2);
		}


		// Column 2 of row A uses the value b, with the same table.
		if (b==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa1.ToString(),style2);
		}
		
		if (b==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa2.ToString(),style2);
		}
		
		if (b==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa3.ToString(),style2);
		}
		
		if (b==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa4.ToString(),style2);
		}


		// Column 3 of row A uses the value c.
		if (c==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa1.ToString(),style2);
		}
		
		if (c==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa2.ToString(),style2);
		}
		
		if (c==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa3.ToString(),style2);
		}
		
		if (c==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa4.ToString(),style2);
		}


		// Column 4 of row A uses the value d.
		if (d==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa1.ToString(),style2);
		}
		
		if (d==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa2.ToString(),style2);
		}
		
		if (d==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa3.ToString(),style2);
		}
		
		if (d==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.32f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.38f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBa4.ToString(),style2);
		}


		// Row B table: value 1 shows TiLi1Texture with TL1, 2 and 3 show JBText with JBb1 or JBb2,
		// and 4 shows ZSText with ZS1.
		if (a2==1)
		{
			// The numbers for TL and ZS are placed at 0.52 instead of 0.44, which moves them right
			// inside the column.
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL1.ToString(),style2);
		}

		if (a2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb1.ToString(),style2);
		}
		
		if (a2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb2.ToString(),style2);
		}
		
		if (a2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS1.ToString(),style2);
		}


		// Column 2 of row B uses b2.
		if (b2==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL1.ToString(),style2);
		}
		
		if (b2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb1.ToString(),style2);
		}
		
		if (b2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb2.ToString(),style2);
		}
		
		if (b2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS1.ToString(),style2);
		}


		// Column 3 of row B uses c2.
		if (c2==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL1.ToString(),style2);
		}
		
		if (c2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb1.ToString(),style2);
		}
		
		if (c2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb2.ToString(),style2);
		}
		
		if (c2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS1.ToString(),style2);
		}


		// Column 4 of row B uses d2.
		if (d2==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL1.ToString(),style2);
		}
		
		if (d2==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb1.ToString(),style2);
		}
		
		if (d2==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBb2.ToString(),style2);
		}
		
		if (d2==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.46f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f , Screen.height*0.51f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS1.ToString(),style2);
		}


		// Row C table: value 1 shows TiLi2Texture with TL2, 2 and 3 show JBc1 or JBc2, and 4 shows
		// ZS2.
		if (a3==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL2.ToString(),style2);
		}

		if (a3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc1.ToString(),style2);
		}
		
		if (a3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc2.ToString(),style2);
		}
		
		if (a3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS2.ToString(),style2);
		}


		// Column 2 of row C uses b3.
		if (b3==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL2.ToString(),style2);
		}
		
		if (b3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc1.ToString(),style2);
		}
		
		if (b3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc2.ToString(),style2);
		}
		
		if (b3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS2.ToString(),style2);
		}


		// Column 3 of row C uses c3.
		if (c3==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL2.ToString(),style2);
		}
		
		if (c3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc1.ToString(),style2);
		}
		
		if (c3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc2.ToString(),style2);
		}
		
		if (c3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS2.ToString(),style2);
		}


		// Column 4 of row C uses d3.
		if (d3==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL2.ToString(),style2);
		}
		
		if (d3==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc1.ToString(),style2);
		}
		
		if (d3==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBc2.ToString(),style2);
		}
		
		if (d3==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.6f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f , Screen.height*0.65f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS2.ToString(),style2);
		}

		// Row D table: value 1 shows TiLi5Texture with TL3, 2 and 3 show JBd1 or JBd2, and 4 shows
		// ZS3. Here the ZS3 number stays at offset 0.44 in the first three columns.
		if (a4==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL3.ToString(),style2);
		}
		
		if (a4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd1.ToString(),style2);
		}
		
		if (a4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd2.ToString(),style2);
		}
		
		if (a4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS3.ToString(),style2);
		}


		// Column 2 of row D uses b4.
		if (b4==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL3.ToString(),style2);
		}
		
		if (b4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd1.ToString(),style2);
		}
		
		if (b4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd2.ToString(),style2);
		}
		
		if (b4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS3.ToString(),style2);
		}


		// Column 3 of row D uses c4.
		if (c4==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL3.ToString(),style2);
		}
		
		if (c4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd1.ToString(),style2);
		}
		
		if (c4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd2.ToString(),style2);
		}
		
		if (c4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS3.ToString(),style2);
		}


		// Column 4 of row D uses d4.
		if (d4==1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), TL3.ToString(),style2);
		}
		
		if (d4==2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd1.ToString(),style2);
		}
		
		if (d4==3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), JBd2.ToString(),style2);
		}

		if (d4==4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.74f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f , Screen.height*0.79f, Screen.width/4*0.3f , Screen.width/4*0.3f), ZS3.ToString(),style2);
		}


		// The click area is measured in Screen.width/4 units, not the 4.2 units used for drawing.
		// For a 1260-pixel width it spans x = 44 to 343 while the card spans 60 to 315. GUI.Button
		// runs before the state test, so the empty button exists in every state, but only state 1
		// acts on a click.
		if (GUI.Button(new Rect(Screen.width/4*0.14f , Screen.height*0.3f, Screen.width/4*0.95f, Screen.width/4*0.9f), "") && A1==1)
		{
				// Each position swaps with a random index anywhere in the array. Random.Range with
				// int arguments excludes the upper bound, so indexes stay in range. For a
				// four-entry pool every step swaps with one of 0 to 3, sometimes with itself.
				for (i=0; i<cards.Length; i++) 
				{
					int temp = cards [i];
					int randomIndex = Random.Range (0, cards.Length);
					cards [i] = cards [randomIndex];
					cards [randomIndex] = temp;
				} 
				
				// All four values are read, so the cards not picked are revealed from the same
				// shuffle as the picked one.
				a=cards [0];
				b=cards [1];
				c=cards [2];
				d=cards [3];
			
				// The picked column goes to 2 and the other three to 3. None of them is 1 any
				// more, so row A cannot be clicked again.
				A1=2;
				A2=3;
				A3=3;
				A4=3;
			
				// Unlocks row B by making all four of its columns clickable.
				B1=2;
				B2=2;
				B3=2;
				B4=2;
			// Only the picked column's value is credited. For example a = 3 adds JBa3, so JB goes
			// from 0 to 20.
			if (a==1)
			{
				JB+=JBa1;
			}

			if (a==2)
			{
				JB+=JBa2;
			}

			if (a==3)
			{
				JB+=JBa3;
			}

			if (a==4)
			{
				JB+=JBa4;
					}
				// The jb sound plays after every row A pick, even for a value that matched no
				// branch.
				jb.Play ();
		}

		// Column 2 of row A uses the same shuffle and credits the value b.
		if (GUI.Button(new Rect(Screen.width/4*1.14f , Screen.height*0.3f, Screen.width/4*0.95f, Screen.width/4*0.9f), "") && A2==1)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a=cards [0];
			b=cards [1];
			c=cards [2];
			d=cards [3];
	
			A2=2;
			A1=3;
			A3=3;
			A4=3;
			
			B1=2;
			B2=2;
			B3=2;
			B4=2;
			if (b==1)
				{
				JB+=JBa1;
			}
			
			if (b==2)
				{
				JB+=JBa2;
			}
			
			if (b==3)
				{
				JB+=JBa3;
			}
			
			if (b==4)
				{
				JB+=JBa4;

					}
				jb.Play ();
		}

		// Column 3 of row A credits the value c.
		if (GUI.Button(new Rect(Screen.width/4*2.14f , Screen.height*0.3f, Screen.width/4*0.95f, Screen.width/4*0.9f), "") && A3==1)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a=cards [0];
			b=cards [1];
			c=cards [2];
			d=cards [3];
			
			A3=2;
			A1=3;
			A2=3;
			A4=3;
			
			B1=2;
			B2=2;
			B3=2;
			B4=2;
			if (c==1)
			{
				JB+=JBa1;
			}
			
			if (c==2)
			{
				JB+=JBa2;
			}
			
			if (c==3)
			{
				JB+=JBa3;
			}
			
			if (c==4)
			{
				JB+=JBa4;

			}
			jb.Play ();
		}

		// Column 4 of row A credits the value d.
		if (GUI.Button(new Rect(Screen.width/4*3.14f , Screen.height*0.3f, Screen.width/4*0.95f, Screen.width/4*0.9f), "") && A4==1)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a=cards [0];
			b=cards [1];
			c=cards [2];
			d=cards [3];
			
			A4=2;
			A1=3;
			A2=3;
			A3=3;
			
			B1=2;
			B2=2;
			B3=2;
			B4=2;
			if (d==1)
			{
				JB+=JBa1;
			}
			
			if (d==2)
			{
				JB+=JBa2;
			}
			
			if (d==3)
			{
				JB+=JBa3;
			}
			
			if (d==4)
			{
				JB+=JBa4;

			}
			jb.Play ();
		}

		// Row B accepts a click only once row A has been picked, which set every B state to 2.
		if (GUI.Button(new Rect(Screen.width/4*0.14f , Screen.height*0.44f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && B1==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			// Each row shuffles again, so its values do not depend on the values revealed in row
			// A.
			a2=cards [0];
			b2=cards [1];
			c2=cards [2];
			d2=cards [3];
			
			// The picked card goes to state 3 and the rest to 4, which blocks further clicks in
			// row B. Row C is unlocked next.
			B1=3;
			B2=4;
			B3=4;
			B4=4;
			
			C1=2;
			C2=2;
			C3=2;
			C4=2;
			
			// Value 1 adds TL1 to TLB1 and plays no sound.
			if (a2==1)
			{
				
				TLB1 +=TL1;
			}
			
			if (a2==2)
			{
				// Values 2 and 3 add coins and play jb.
				JB +=JBb1;
				jb.Play();
			}
			
			if (a2==3)
			{
				JB +=JBb2;
				jb.Play();
			}
			if (a2==4)
			{
				
				// Value 4 adds ZS1 to ZS and plays zuanshi.
				ZS +=ZS1;
				zuanshi.Play();
			}
		}

		// Column 2 of row B credits b2.
		if (GUI.Button(new Rect(Screen.width/4*1.14f , Screen.height*0.44f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && B2==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a2=cards [0];
			b2=cards [1];
			c2=cards [2];
			d2=cards [3];
			
			B2=3;
			B1=4;
			B3=4;
			B4=4;
			
			C1=2;
			C2=2;
			C3=2;
			C4=2;
			if (b2==1)
			{
				
				TLB1 +=TL1;
			}
			
			if (b2==2)
			{
				JB +=JBb1;
				jb.Play();
			}
			
			if (b2==3)
			{
				JB +=JBb2;
				jb.Play();
			}
			if (b2==4)
			{
				
				ZS +=ZS1;
				zuanshi.Play();
			}
		}

		// Column 3 of row B credits c2.
		if (GUI.Button(new Rect(Screen.width/4*2.14f , Screen.height*0.44f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && B3==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a2=cards [0];
			b2=cards [1];
			c2=cards [2];
			d2=cards [3];
			
			B3=3;
			B1=4;
			B2=4;
			B4=4;
			
			C1=2;
			C2=2;
			C3=2;
			C4=2;
			if (c2==1)
			{
				
				TLB1 +=TL1;
			}
			
			if (c2==2)
			{
				JB +=JBb1;
				jb.Play();
			}
			
			if (c2==3)
			{
				JB +=JBb2;
				jb.Play();
			}
			if (c2==4)
			{
				
				ZS +=ZS1;
				zuanshi.Play();
			}
		}

		// Column 4 of row B credits d2.
		if (GUI.Button(new Rect(Screen.width/4*3.14f , Screen.height*0.44f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && B4==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a2=cards [0];
			b2=cards [1];
			c2=cards [2];
			d2=cards [3];
			
			B4=3;
			B1=4;
			B2=4;
			B3=4;
			
			C1=2;
			C2=2;
			C3=2;
			C4=2;
			if (d2==1)
			{
				
				TLB1 +=TL1;
			}
			
			if (d2==2)
			{
				JB +=JBb1;
				jb.Play();
			}
			
			if (d2==3)
			{
				JB +=JBb2;
				jb.Play();
			}
			if (d2==4)
			{
				
				ZS +=ZS1;
				zuanshi.Play();
			}
		}

		// Row C accepts a click only after a row B pick has set every C state to 2.
		if (GUI.Button(new Rect(Screen.width/4*0.14f , Screen.height*0.58f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && C1==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a3=cards [0];
			b3=cards [1];
			c3=cards [2];
			d3=cards [3];
			
			// The picked card goes to state 3 and the rest to 4, and row D is unlocked.
			C1=3;
			C2=4;
			C3=4;
			C4=4;
			
			D1=2;
			D2=2;
			D3=2;
			D4=2;
			
			if (a3==1)
			{
				
				// TLB2 counts double in the header total, so TL2 = 3 raises that total by 6.
				TLB2 +=TL2;
			}
			
			if (a3==2)
			{
				JB +=JBc1;
				jb.Play();
			}
			
			if (a3==3)
			{
				JB +=JBc2;
				jb.Play();
			}
			if (a3==4)
			{
				
				ZS +=ZS2;
				zuanshi.Play();
			}
		}

		// Column 2 of row C credits b3.
		if (GUI.Button(new Rect(Screen.width/4*1.14f , Screen.height*0.58f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && C2==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a3=cards [0];
			b3=cards [1];
			c3=cards [2];
			d3=cards [3];
			
			C2=3;
			C1=4;
			C3=4;
			C4=4;
			
			D1=2;
			D2=2;
			D3=2;
			D4=2;
			if (b3==1)
			{
				
				TLB2 +=TL2;
			}
			
			if (b3==2)
			{
				JB +=JBc1;
				jb.Play();
			}
			
			if (b3==3)
			{
				JB +=JBc2;
				jb.Play();
			}
			if (b3==4)
			{
				
				ZS +=ZS2;
				zuanshi.Play();
			}
		}

		// Column 3 of row C credits c3.
		if (GUI.Button(new Rect(Screen.width/4*2.14f , Screen.height*0.58f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && C3==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a3=cards [0];
			b3=cards [1];
			c3=cards [2];
			d3=cards [3];
			
			C3=3;
			C1=4;
			C2=4;
			C4=4;
			
			D1=2;
			D2=2;
			D3=2;
			D4=2;
			if (c3==1)
			{
				
				TLB2 +=TL2;
			}
			
			if (c3==2)
			{
				JB +=JBc1;
				jb.Play();
			}
			
			if (c3==3)
			{
				JB +=JBc2;
				jb.Play();
			}
			if (c3==4)
			{
				
				ZS +=ZS2;
				zuanshi.Play();
			}
		}

		// Column 4 of row C credits d3.
		if (GUI.Button(new Rect(Screen.width/4*3.14f , Screen.height*0.58f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && C4==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a3=cards [0];
			b3=cards [1];
			c3=cards [2];
			d3=cards [3];
			
			C4=3;
			C1=4;
			C2=4;
			C3=4;
			
			D1=2;
			D2=2;
			D3=2;
			D4=2;
			if (d3==1)
			{
				
				TLB2 +=TL2;
			}
			
			if (d3==2)
			{
				JB +=JBc1;
				jb.Play();
			}
			
			if (d3==3)
			{
				JB +=JBc2;
				jb.Play();
			}
			if (d3==4)
			{
				
				ZS +=ZS2;
				zuanshi.Play();
			}
		}

		// Row D is the last row. A pick here ends the draw, and no state is moved to 2 afterwards.
		if (GUI.Button(new Rect(Screen.width/4*0.14f , Screen.height*0.72f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && D1==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a4=cards [0];
			b4=cards [1];
			c4=cards [2];
			d4=cards [3];
			
			D1=3;
			D2=4;
			D3=4;
			D4=4;

			// Enables the close button. It is set before the reward branches, so the button
			// appears even when the value matches none of them.
			over=true;

			if (a4==1)
			{
				
				// TLB5 counts five times in the header total, so TL3 = 2 raises it by 10.
				TLB5 +=TL3;
				// gameover plays inside each value branch, together with the reward sound where
				// there is one, so a value outside 1 to 4 ends the draw silently.
				gameover.Play();
			}
			
			if (a4==2)
			{
				JB +=JBd1;
				jb.Play();
				gameover.Play();
			}
			
			if (a4==3)
			{
				JB +=JBd2;
				jb.Play();
				gameover.Play();
			}
			if (a4==4)
			{
				
				ZS +=ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}

		// Column 2 of row D credits b4.
		if (GUI.Button(new Rect(Screen.width/4*1.14f , Screen.height*0.72f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && D2==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a4=cards [0];
			b4=cards [1];
			c4=cards [2];
			d4=cards [3];
			
			D2=3;
			D1=4;
			D3=4;
			D4=4;
			
			over=true;
			if (b4==1)
			{
				
				TLB5 +=TL3;
				gameover.Play();
			}
			
			if (b4==2)
			{
				JB +=JBd1;
				jb.Play();
				gameover.Play();
			}
			
			if (b4==3)
			{
				JB +=JBd2;
				jb.Play();
				gameover.Play();
			}
			if (b4==4)
			{
				
				ZS +=ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}

		// Column 3 of row D credits c4.
		if (GUI.Button(new Rect(Screen.width/4*2.14f , Screen.height*0.72f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && D3==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a4=cards [0];
			b4=cards [1];
			c4=cards [2];
			d4=cards [3];
			
			D3=3;
			D1=4;
			D2=4;
			D4=4;
			
			over=true;
			if (c4==1)
			{
				
				TLB5 +=TL3;
				gameover.Play();
			}
			
			if (c4==2)
			{
				JB +=JBd1;
				jb.Play();
				gameover.Play();
			}
			
			if (c4==3)
			{
				JB +=JBd2;
				jb.Play();
				gameover.Play();
			}
			if (c4==4)
			{
				
				ZS +=ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}

		// Column 4 of row D credits d4.
		if (GUI.Button(new Rect(Screen.width/4*3.14f , Screen.height*0.72f, Screen.width/4*0.95f, Screen.width/4*0.8f), "") && D4==2)
		{
			for (i=0; i<cards.Length; i++) 
			{
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			} 
			
			a4=cards [0];
			b4=cards [1];
			c4=cards [2];
			d4=cards [3];
			
			D4=3;
			D1=4;
			D2=4;
			D3=4;
			
			over=true;

			if (d4==1)
			{
				
				TLB5 +=TL3;
				gameover.Play();
			}
			
			if (d4==2)
			{
				JB +=JBd1;
				jb.Play();
				gameover.Play();
			}
			
			if (d4==3)
			{
				JB +=JBd2;
				jb.Play();
				gameover.Play();
			}
			if (d4==4)
			{
				
				ZS +=ZS3;
				zuanshi.Play();
				gameover.Play();
			}
		}



		// The close button is tested only when over is true, and it draws with the skin's "over"
		// style. For a 1260×1080 screen it sits at x ≈ 332, y ≈ 964 and is 630 wide and about 185
		// high.
		if (over && GUI.Button(new Rect(Screen.width/3.8f , Screen.height/1.12f , Screen.width/2f, Screen.width/6.8f), "", GUI.skin.GetStyle ("over"))) 
		{
			// This restores game time, undoing the pause that baodaiWindow applies on every call.
			Time.timeScale=1;
			// This resets the slide values; for a 1080-pixel screen the top edge goes back to 600,
			// with zero height.
			posy2 = Screen.height/1.8f;
			scaley2 = 0; 
			window=false;
			// Sets a static flag on guanTiaoZhan, which code outside this class reads.
			guanTiaoZhan.ChouJiangOver=true;

			// JB is added to save.goldcoin only. ZS and the three counters are also written to
			// PlayerPrefs under the keys "zs", "TiLiBao1", "TiLiBao2" and "TiLiBao5".
			save.goldcoin +=JB;
			save.zs +=ZS;
			PlayerPrefs.SetInt("zs",save.zs);

			save.TiLiBao1 +=TLB1;
			PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);

			save.TiLiBao2 +=TLB2;
			PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);

			save.TiLiBao5 +=TLB5;
			PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);

			// The statics are cleared after they are saved. Otherwise they would carry into the
			// next instance until its Start ran.
			wind=0;
			JB=0;
			ZS=0;
			TLB1=0;
			TLB2=0;
			TLB5=0;

			// Removes the whole panel object. Unity destroys it at the end of the frame, so the
			// rest of this GUI pass still runs.
			Destroy(gameObject);
		}
		
	}

}
