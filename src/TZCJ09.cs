/*
 * Runs a four-row card board in a sliding full-screen IMGUI window. Clicking this object's world
 * position opens the board, and the player then picks one card per row, from top to bottom; each
 * pick adds to the JB, ZS or TLB totals. Update keeps sound volume in step, grows the window and
 * detects the opening click. OnGUI hosts the window, and its callback baodaiWindow draws every
 * card from per-cell state numbers and runs the buttons that move those states on. After a row D
 * pick, a finish button commits the totals to save, resumes time and destroys the object.
 */
using UnityEngine;

public class TZCJ09 : MonoBehaviour
{
	/// <summary>
	/// The window's top edge and height. Update animates both, OnGUI passes them to GUI.Window, and
	/// the finish button sets them again.
	/// </summary>
	float posy2;	
	float scaley2;
	
	/// <summary>
	/// Becomes true once any row D card is picked. The finish button is only drawn and clickable
	/// while it is true.
	/// </summary>
	bool over;
	
	/// <summary>
	/// Publicly readable open flag. Start and the finish button set it to 0, and the opening click
	/// in Update sets it to 1, so it reads 1 while the board is up.
	/// </summary>
	public static int wind;
	
	/// <summary>
	/// Zeroes the static totals and puts every card cell in its first state, so a new board never
	/// starts with totals left by an earlier instance.
	/// </summary>
	void Start ()
	{
		// These totals are static and shared by every instance of the class. They are zeroed again
		// after being committed by the finish button.
		JB = 0;	
		ZS = 0;
		TLB1 = 0;
		TLB2 = 0;
		TLB5 = 0;
		wind = 0;
		
		// Row A state 1 draws cardT and makes that card pickable. Rows B to D use state 2 for
		// that, so here their 1 only draws cardF.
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
		
		// The window starts as a zero-height strip at mid-screen. Update then moves its top up and
		// grows its height until it covers the screen.
		posy2 = Screen.height/2f;
		scaley2 = 0;
	}
	
	/// <summary>
	/// JB is the running total for this board. JBa1 to JBa4 are what a row A pick adds when the
	/// picked card's value is 1, 2, 3 or 4.
	/// </summary>
	static int JB;
	static int JBa1 = 20;
	static int JBa2 = 25;
	static int JBa3 = 30;
	static int JBa4 = 35;
	
	/// <summary>
	/// Row B adds these to JB for card values 2 and 3. Value 1 grants TL1 and value 4 grants ZS1.
	/// </summary>
	static int JBb1 = 25;
	static int JBb2 = 30;
	
	/// <summary>
	/// Row C adds these to JB for card values 2 and 3.
	/// </summary>
	static int JBc1 = 30;
	static int JBc2 = 35;
	
	/// <summary>
	/// Row D adds these to JB for card values 2 and 3.
	/// </summary>
	static int JBd1 = 35;
	static int JBd2 = 40;
	
	/// <summary>
	/// ZS is the running total. ZS1, ZS2 and ZS3 are added for a card value of 4 in rows B, C and D
	/// respectively.
	/// </summary>
	static int ZS;
	static int ZS1 = 65;
	static int ZS2 = 80;
	static int ZS3 = 95;
	
	/// <summary>
	/// Counts gathered by value-1 picks: TLB1 from row B, TLB2 from row C, TLB5 from row D. Each is
	/// added to the matching save field on finish.
	/// </summary>
	static int TLB1;
	static int TLB2;
	static int TLB5;
	
	/// <summary>
	/// The amount a value-1 pick adds to TLB1, TLB2 or TLB5 respectively. The same numbers are
	/// shown as labels on revealed cards.
	/// </summary>
	static int TL1 = 7;
	static int TL2 = 7;
	static int TL3 = 3;
	
	public Texture bao;
	
	/// <summary>
	/// cardT marks cards the player can pick now, cardOpen marks the card picked in a row, and
	/// cardF marks cards that cannot be picked. JBText and ZSText are the icons drawn beside
	/// revealed JB and ZS values.
	/// </summary>
	public Texture cardT;
	public Texture cardOpen;
	public Texture cardF;
	public Texture JBText;
	public Texture ZSText;
	
	public Texture TiLi1Texture;
	public Texture TiLi2Texture;
	public Texture TiLi5Texture;
	
	public GUISkin customSkin;
	
	/// <summary>
	/// style draws the three totals and style2 draws the per-card value labels. OnGUI resets their
	/// font sizes on every GUI pass so they track the screen height.
	/// </summary>
	GUIStyle style = new GUIStyle();
	GUIStyle style2 = new GUIStyle();
	
	
	/// <summary>
	/// Runs every frame, whatever Time.timeScale is, so the window keeps animating after
	/// baodaiWindow sets timeScale to 0.
	/// </summary>
	void Update ()
	{
		// Sets these sources to the shared volume audio00.yinxiao every frame, so a volume change
		// made elsewhere applies while the board is open.
		open.volume = audio00.yinxiao;
		jb.volume = audio00.yinxiao;
		zuanshi.volume = audio00.yinxiao;
		bird.volume = audio00.yinxiao;
		pig.volume = audio00.yinxiao;
		ting.volume = audio00.yinxiao;
		gameover.volume = audio00.yinxiao;
		
		// Steps are per frame, not per second. With a height of 1000, posy2 goes from 500 down by
		// about 23.8 per frame and scaley2 goes up by about 47.6. Both finish after 21 frames,
		// with posy2 just below 0 and scaley2 just above 1000.
		if(window)
		{
			if(posy2 > 0)
			{
				posy2 += -Screen.height/41.99f;
			}	
			
			if(scaley2 < Screen.height)
			{
				scaley2 += Screen.height/20.99f;
			}	
		}	
		
		// The board opens only on a left-button press while it is closed, startUI.UIHelp is 0 and
		// UIdaoju.BDOpen is 1. Because window must be false, clicks on the object while the board
		// is up do nothing.
		if(Input.GetMouseButtonDown(0) && !window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1)
		{
			// Converts the click to world space with the main camera and tests it against a square
			// reaching 12 world units to each side of this object. Bounds are strict, so a click
			// exactly on the edge misses.
			Vector3 dianji = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(transform.position.x - 12 < dianji.x && dianji.x < transform.position.x + 12)
			{
				if(transform.position.y - 12 < dianji.y && dianji.y < transform.position.y + 12)
				{
					open.Play();
					window = true;
					wind = 1;
				}
			}
		}
	}
	
	/// <summary>
	/// Set by the opening click and cleared only by the finish button. It gates the slide
	/// animation, the window drawing and the click test.
	/// </summary>
	bool window;
	
	
	/// <summary>
	/// Per-cell states, with one letter per row (A top to D bottom) and one digit per column (1 to
	/// 4). Row A uses 1 for pickable, 2 for picked and 3 for not picked. Rows B to D use 1 for not
	/// yet reached, 2 for pickable, 3 for picked and 4 for not picked.
	/// </summary>
	float A1;
	float A2;
	float A3;
	float A4;
	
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
	/// A single loop counter shared by every shuffle loop. No two loops run at the same time, so
	/// sharing it is harmless.
	/// </summary>
	int i;
	
/// <summary>
/// Set in the inspector and reshuffled in place on every pick. Indices 0 to 3 are read after each
/// shuffle, so it needs at least four entries. Only values 1 to 4 produce a reward or a label.
/// </summary>
public int[] cards;

   /// <summary>
   /// The revealed values for each row: a to d for row A, then the suffixes 2, 3 and 4 for rows B,
   /// C and D, one per column. They stay 0 until their row is picked, and a 0 matches no branch, so
   /// nothing is drawn for them.
   /// </summary>
   int a;
   int b;
   int c;
   int d;
   
   int a2;
   int b2;
   int c2;
   int d2;
   
   int a3;
   int b3;
   int c3;
   int d3;
   
   int a4;
   int b4;
   int c4;
   int d4;
	
	/// <summary>
	/// The sound effects played on opening and on picks. TiLi, bird, pig and ting are not played in
	/// this class.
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
	/// Draws the window only while it is open, using the skin that also provides the "over" button
	/// style. With a height of 1080, font sizes come out at 30 for style and 28 for style2, because
	/// integer division truncates 1080/38.
	/// </summary>
	void OnGUI()
	{
	   
		GUI.skin = customSkin;
		
		if(window)
		{	
		 // Window id 0 with an empty title. Its rectangle grows as Update changes posy2 and
		 // scaley2, while baodaiWindow draws with full-screen coordinates inside it.
		 GUI.Window(0,new Rect (0,posy2,Screen.width,scaley2),baodaiWindow,string.Empty); 
		}
		
		style.fontSize = Screen.height/36;
		style.normal.textColor = new Color(1,1,1,1);
		
		style2.fontSize = Screen.height/38;
		style2.normal.textColor = new Color(1,1,1,0.9f);
	}
	
	/// <summary>
	/// Called during every GUI pass while the board is open. It first draws the background and
	/// totals, then all sixteen cards by state, then the revealed values, then one invisible button
	/// per cell. A button acts only when its cell is pickable, and each pick makes the next row
	/// pickable, so rows must be taken in order from A to D.
	/// </summary>
	void baodaiWindow(int windowID)
	{
		// Pauses scaled time on every draw while the board is open. Only the finish button sets
		// Time.timeScale back to 1.
		Time.timeScale = 0;
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),bao);
		
		// The running JB and ZS totals, drawn with style in fixed 120 by 80 boxes near the top.
		GUI.Label(new Rect(Screen.width/3.2f,Screen.height*0.175f,120,80),JB.ToString(),style);
		GUI.Label(new Rect(Screen.width/1.6f,Screen.height*0.175f,120,80),ZS.ToString(),style);
		// Shows a weighted count of the TLB items. For example, TLB1 = 7, TLB2 = 7 and TLB5 = 3
		// gives 7 + 14 + 15 = 36.
		GUI.Label(new Rect(Screen.width/2.2f,Screen.height*0.22f,120,80),(TLB1 + TLB2*2 + TLB5*5).ToString(),style);	
				
		// Card slots are spaced by Screen.width/4.2. At a width of 840 that step is 200, so row
		// A's closed cards sit at x = 40, 240, 440 and 640, each 170 wide and 180 tall.
		if(A1 == 1)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}	
		
		if(A2 == 1)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}	
		
		if(A3 == 1)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}	
		if(A4 == 1)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}	
		
		// The picked card is drawn larger and slightly higher, at a full step wide and square. At
		// a width of 840 that is 200 by 200, starting at x = 20, 220, 420 or 620.
		if(A1 == 2)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.285f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(A2 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.285f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(A3 == 2)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.285f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		if(A4 == 2)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.285f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		
		if(A1 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}	
		
		if(A2 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}	
		
		if(A3 == 3)
		{		
		  	GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}	
		if(A4 == 3)
		{		
		 	 GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.3f ,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}	
		
		// Row B's not-yet-reached state 1 and not-picked state 4 share cardF. Its pickable state 2
		// draws cardT, and its picked state 3 draws cardOpen.
		if(B1 == 1 || B1 == 4)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		
		if(B2 == 1 || B2 == 4)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		
		if(B3 == 1 || B3 == 4)
		{		
		    GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		if(B4 == 1 || B4 == 4)
		{		
		    GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		if(B1 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(B2 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(B3 == 2)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		if(B4 == 2)
		{		
		    GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.44f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		if(B1 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.425f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(B2 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.425f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(B3 == 3)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.425f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		if(B4 == 3)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.425f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		
		
		// Row C uses the same state encoding as row B. Only this first slot computes its x from
		// the integer Screen.width/4 rather than Screen.width/4.2f.
		if(C1 == 1 || C1 == 4)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4*0.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		
		if(C2 == 1 || C2 == 4)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		
		if(C3 == 1 || C3 == 4)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		if(C4 == 1 || C4 == 4)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		if(C1 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(C2 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(C3 == 2)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		if(C4 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.58f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(C1 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.56f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(C2 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.56f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(C3 == 3)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.56f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		if(C4 == 3)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.56f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		
		// Row D uses the same state encoding as rows B and C. A pick here is the last one on the
		// board.
		if(D1 == 1 || D1 == 4)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		
		if(D2 == 1 || D2 == 4)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		
		if(D3 == 1 || D3 == 4)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		if(D4 == 1 || D4 == 4)
		{		
		    GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}	
		if(D1 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(D2 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(D3 == 2)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		if(D4 == 2)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.72f ,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}	
		
		if(D1 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.7f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(D2 == 3)
		{		
		  GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.7f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		
		if(D3 == 3)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.7f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	
		if(D4 == 3)
		{		
		   GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.7f ,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}	

		// Once row A has been picked, the value of every column's card is shown as the JBText icon
		// plus the JB amount it would have added. This lets the player also see what the other
		// three cards held.
		if(a == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa1.ToString(),style2);
		}	
		
		if(a == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa2.ToString(),style2);
		}	
		
		if(a == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa3.ToString(),style2);
		}	
		
		if(a == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa4.ToString(),style2);
		}	

		if(b == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(
new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa1.ToString(),style2);
		}	
		
		if(b == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa2.ToString(),style2);
		}	
		
		if(b == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText
);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa3.ToString(),style2);
		}	
		
		if(b == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa4.ToString(),style2);
		}	

		if(c == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa1.ToString(),style2);
		}	
		
		if(c == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa2.ToString(),style2);
		}	
		
		if(c == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa3.ToString(),style2);
		}	
		
		if(c == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa4.ToString(),style2);
		}	

		if(d == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa1.ToString(),style2);
		}	
		
		if(d == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa2.ToString(),style2);
		}	
		
		if(d == 3
)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f ,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa3.ToString(),style2);
		}	
		
		if(d == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.32f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.38f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBa4.ToString(),style2);
		}
		
		// Row B's revealed values. Value 1 shows the TiLi1Texture icon with TL1, and its label is
		// moved right (0.52 instead of 0.44 of a step), as is the value-4 ZS label.
		if(a2 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL1.ToString(),style2);
		}	
		
		if(a2 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb1.ToString(),style2);
		}	
		
		if(a2 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb2.ToString(),style2 );
		}	
		
		if(a2 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS1.ToString(),style2);
		}	

		if(b2 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL1.ToString(),style2);
		}	
		
		if(b2 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb1.ToString(),style2);
		}	
		
		if(b2 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb2.ToString(),style2);
		}	
		
		if(b2 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS1.ToString(),style2);
		}	

		if(c2 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL1.ToString(),style2);
		}	
		
		if(c2 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb1.ToString(),style2);
		}	
		
		if(c2 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb2.ToString(),style2);
		}	
		
		if(c2 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS1.ToString(),style2);
		}	

		if(d2 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL1.ToString(),style2);
		}	
		
		if(d2 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb1.ToString(),style2);
		}	
		
		if(d2 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBb2.ToString(),style2);
		}	
		
		if(d2 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.51f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS1.ToString(),style2);
		}	
		
		
		// Row C's revealed values follow the same layout as row B, using TiLi2Texture, TL2, JBc1,
		// JBc2 and ZS2.
		if(a3 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL2.ToString(),style2);
		}	
		
		if(a3 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc1.ToString(),style2);
		}	
		
		if(a3 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc2.ToString(),style2);
		}	
		
		if(a3 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS2.ToString(),style2);
		}	

		if(b3 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL2.ToString(),style2);
		}	
		
		if(b3 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc1.ToString(),style2);
		}	
		
		if(b3 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc2.ToString(),style2);
		}	
		
		if(b3 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS2.ToString(),style2);
		}	

		if(c3 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL2.ToString(),style2);
		}	
		
		if(c3 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc1.ToString(),style2);
		}	
		
		if(c3 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc2.ToString(),style2);
		}	
		
		if(c3 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS2.ToString(),style2);
		}	

		if(d3 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL2.ToString(),style2);
		}	
		
		if(d3 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc1.ToString(),style2);
		}	
		
		if(d3 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBc2.ToString(),style2);
		}	
		
		if(d3 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.65f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS2.ToString(),style2);
		}	

		// Row D's revealed values, using TiLi5Texture, TL3, JBd1, JBd2 and ZS3. Here only the
		// value-1 label gets the right shift.
		if(a4 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL3.ToString(),style2);
		}	
		
		if(a4 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd1.ToString(),style2);
		}	
		
		if(a4 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd2.ToString(),style2);
		}	
		
		if(a4 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS3.ToString(),style2);
		}	

		if(b4 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL3.ToString(),style2);
		}	
		
		if(b4 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd1.ToString(),style2);
		}	
		
		if(b4 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd2.ToString(),style2);
		}	
		
		if(b4 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS3.ToString(),style2);
		}	

		if(c4 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL3.ToString(),style2);
		}	
		
		if(c4 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd1.ToString(),style2);
		}	
		
		if(c4 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd2.ToString(),style2);
		}	
		
		if(c4 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS3.ToString(),style2);
		}	

		if(d4 == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),TL3.ToString(),style2);
		}	
		
		if(d4 == 2)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd1.ToString(),style2);
		}	
		
		if(d4 == 3)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBText);			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),JBd2.ToString(),style2);
		}	
		
		if(d4 == 4)
		{
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.74f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZSText);
			GUI.Label(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.79f,(Screen.width/4)*0.3f ,(Screen.width/4)*0.3f),ZS3.ToString(),style2);
		}	

	// Invisible buttons laid over the cards use a column unit of Screen.width/4, which is
	// integer-divided. At a width of 840 that unit is 210, so this button covers x from 29.4 to
	// about 229 and is 189 tall.
	if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty))
		{
			
			// The click counts only while A1 is still 1. After any row A pick, no A cell is 1
			// again, so further clicks on row A do nothing.
			if(A1 == 1)
			{
				// Swaps each position with a random position anywhere in the array. Random.Range
				// with int arguments excludes the upper bound, so the index stays valid.
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
		    	}
		    		
				// Only the first four shuffled entries are used, one for each column of this row.
				a = cards[0];
		    	b = cards[1];
		    	c = cards[2]; 
		   	 	d = cards[3];
		   	 	
		   	 	// Marks this card as picked and the other three as not picked, then makes the
		   	 	// whole of row B pickable.
		   	 	A1 = 2;
		   	 	A2 = 3;
		   	 	A3 = 3;
		   	 	A4 = 3;
		   	 	
		   	 	B1 = 2;
		   	 	B2 = 2;
		   	 	B3 = 2;
		   	 	B4 = 2;
		   	 	
		   	 	// Adds the row A amount for the picked card's value. For example, a = 3 adds JBa3,
		   	 	// which is 30. A value outside 1 to 4 adds nothing, but jb still plays.
		   	 	if(a == 1)
		   	 	{
		   	 		JB += JBa1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(a == 2)
		   	 	{
		   	 		JB += JBa2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(a == 3)
		   	 	{
		   	 		JB += JBa3;
		   	 		
		   	 	}	
		   	 	
		   	 	if(a == 4)
		   	 	{
		   	 		JB += JBa4;
		   	 		
		   	 	}	
		   	 	
		   	 	jb.Play();
			
			}	
		}	
		
		// Same as the first row A button, but the reward is looked up from b, the second shuffled
		// entry.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty))
		{
			
			if(A2 == 1)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	if(b == 1)
		   	 	{
		   	 		JB += JBa1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(b == 2)
		   	 	{
		   	 		JB += JBa2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(b == 3)
		   	 	{
		   	 		JB += JBa3;
		   	 		
		   	 	}	
		   	 	
		   	 	if(b == 4)
		   	 	{
		   	 		JB += JBa4;
		   	 		
		   	 	}	
		   	 	
		   	 	jb.Play();
		   	 	
			}	
		}	
		
		// Same as the first row A button, but the reward is looked up from c.
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty))
		{
			
			if(A3 == 1)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	if(c == 1)
		   	 	{
		   	 		JB += JBa1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(c == 2)
		   	 	{
		   	 		JB += JBa2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(c == 3)
		   	 	{
		   	 		JB += JBa3;
		   	 		
		   	 	}	
		   	 	
		   	 	if(c == 4)
		   	 	{
		   	 		JB += JBa4;
		   	 		
		   	 	}	
		   	 	
		   	 	jb.Play();
		 	   	 	
			}	
		}	
		
		// Same as the first row A button, but the reward is looked up from d.
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty))
		{
			
			if(A4 == 1)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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

		   	 	if(d == 1)
		   	 	{
		   	 		JB += JBa1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(d == 2)
		   	 	{
		   	 		JB += JBa2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(d == 3)
		   	 	{
		   	 		JB += JBa3;
		   	 		
		   	 	}	
		   	 	
		   	 	if(d == 4)
		   	 	{
		   	 		JB += JBa4;
		   	 		
		   	 	}	
		   	 	
		   	 	jb.Play();
		   	 	
			}	
		}	

		// Row B pick for column 1. It shuffles again, so row B's values do not depend on row A's.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(B1 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
		    	}
		    		
				a2 = cards[0];
				b2 = cards[1];
				c2 = cards[2]; 
		   	 	d2 = cards[3];
		   	 	
		   	 	// Picked becomes 3 and the rest become 4. Since neither is 2, no row B button acts
		   	 	// again.
		   	 	B1 = 3;
		   	 	
		   	 	B2 = 4;
		   	 	B3 = 4;
		   	 	B4 = 4;
		   	 	
		   	 	// Makes row C pickable. That row's buttons check for state 2.
		   	 	C1 = 2;
		   	 	C2 = 2;
		   	 	C3 = 2;
		   	 	C4 = 2;
		   	 	
		   	 	
		   	 	// Value 1 adds TL1 to TLB1 with no sound, values 2 and 3 add JBb1 or JBb2 to JB
		   	 	// with jb, and value 4 adds ZS1 to ZS with zuanshi.
		   	 	if(a2 == 1)
		   	 	{
		   	 		TLB1 += TL1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(a2 == 2)
		   	 	{
		   	 		JB += JBb1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(a2 == 3)
		   	 	{
		   	 		JB += JBb2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(a2 == 4)
		   	 	{
		   	 		ZS += ZS1;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row B button, with the reward taken from b2.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(B2 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	if(b2 == 1)
		   	 	{
		   	 		TLB1 += TL1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(b2 == 2)
		   	 	{
		   	 		JB += JBb1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(b2 == 3)
		   	 	{
		   	 		JB += JBb2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(b2 == 4)
		   	 	{
		   	 		ZS += ZS1;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}		
		
		// Same as the column 1 row B button, with the reward taken from c2.
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(B3 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	if(c2 == 1)
		   	 	{
		   	 		TLB1 += TL1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(c2 == 2)
		   	 	{
		   	 		JB += JBb1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(c2 == 3)
		   	 	{
		   	 		JB += JBb2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(c2 == 4)
		   	 	{
		   	 		ZS += ZS1;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row B button, with the reward taken from d2.
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(B4 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	
		   	 	if(d2 == 1)
		   	 	{
		   	 		TLB1 += TL1;
		   	 		
		   	 	}	
		   	 	
		   	 	if(d2 == 2)
		   	 	{
		   	 		JB += JBb1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(d2 == 3)
		   	 	{
		   	 		JB += JBb2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(d2 == 4)
		   	 	{
		   	 		ZS += ZS1;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	

		// Row C pick for column 1. It follows the row B pattern, rewarding TL2, JBc1, JBc2 or ZS2
		// and making row D pickable.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(C1 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	// For example, a3 = 4 adds ZS2, which is 80, to ZS and plays zuanshi. A value of 1
		   	 	// adds TL2, which is 7, to TLB2.
		   	 	if(a3 == 1)
		   	 	{
		   	 		TLB2 += TL2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(a3 == 2)
		   	 	{
		   	 		JB += JBc1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(a3 == 3)
		   	 	{
		   	 		JB += JBc2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(a3 == 4)
		   	 	{
		   	 		ZS += ZS2;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row C button, with the reward taken from b3.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(C2 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	if(b3 == 1)
		   	 	{
		   	 		TLB2 += TL2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(b3 == 2)
		   	 	{
		   	 		JB += JBc1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(b3 == 3)
		   	 	{
		   	 		JB += JBc2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(b3 == 4)
		   	 	{
		   	 		ZS += ZS2;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row C button, with the reward taken from c3.
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(C3 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	if(c3 == 1)
		   	 	{
		   	 		TLB2 += TL2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(c3 == 2)
		   	 	{
		   	 		JB += JBc1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(c3 == 3)
		   	 	{
		   	 		JB += JBc2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(c3 == 4)
		   	 	{
		   	 		ZS += ZS2;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row C button, with the reward taken from d3.
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(C4 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	
		   	 	
		   	 	if(d3 == 1)
		   	 	{
		   	 		TLB2 += TL2;
		   	 		
		   	 	}	
		   	 	
		   	 	if(d3 == 2)
		   	 	{
		   	 		JB += JBc1;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(d3 == 3)
		   	 	{
		   	 		JB += JBc2;
			   	 	jb.Play();	
		   	 	}	
		   	 	
		   	 	if(d3 == 4)
		   	 	{
		   	 		ZS += ZS2;
		   	 		zuanshi.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Row D pick for column 1. No further row is unlocked; instead over is set so the finish
		// button appears.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(D1 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
		    	}
		    		
				a4 = cards[0];
				b4 = cards[1];
				c4 = cards[2]; 
		   	 	d4 = cards[3];
		   	 	
		   	 	D1 = 3;
		   	 	
		   	 	D2 = 4;
		   	 	D3 = 4;
		   	 	D4 = 4;
		   	 	// Set whatever the picked value is, so the finish button shows even if the value
		   	 	// matches no reward.
		   	 	over = true;
		   	 	
		   	 	// Every value from 1 to 4 plays gameover along with its reward sound. A value
		   	 	// outside 1 to 4 adds nothing and plays nothing.
		   	 	if(a4 == 1)
		   	 	{
		   	 		TLB5 += TL3;
		   	 		gameover.Play();
		   	 	}	
		   	 	
		   	 	if(a4 == 2)
		   	 	{
		   	 		JB += JBd1;
			   	 	jb.Play();
			   	 	gameover.Play();	
		   	 	}	
		   	 	
		   	 	if(a4 == 3)
		   	 	{
		   	 		JB += JBd2;
			   	 	jb.Play();	
			   	 	gameover.Play();
		   	 	}	
		   	 	
		   	 	if(a4 == 4)
		   	 	{
		   	 		ZS += ZS3;
		   	 		zuanshi.Play();
		   	 		gameover.Play();
		   	 		
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row D button, with the reward taken from b4.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(D2 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	if(b4 == 1)
		   	 	{
		   	 		TLB5 += TL3;
		   	 		gameover.Play();
		   	 	}	
		   	 	
		   	 	if(b4 == 2)
		   	 	{
		   	 		JB += JBd1;
			   	 	jb.Play();	
			   	 	gameover.Play();
		   	 	}	
		   	 	
		   	 	if(b4 == 3)
		   	 	{
		   	 		JB += JBd2;
			   	 	jb.Play();	
		   	 		gameover.Play();
		   	 	}	
		   	 	
		   	 	if(b4 == 4)
		   	 	{
		   	 		ZS += ZS3;
		   	 		zuanshi.Play();
		   	 		gameover.Play();
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row D button, with the reward taken from c4.
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(D3 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	if(c4 == 1)
		   	 	{
		   	 		TLB5 += TL3;
		   	 		gameover.Play();
		   	 	}	
		   	 	
		   	 	if(c4 == 2)
		   	 	{
		   	 		JB += JBd1;
			   	 	jb.Play();	
			   	 	gameover.Play();
		   	 	}	
		   	 	
		   	 	if(c4 == 3)
		   	 	{
		   	 		JB += JBd2;
			   	 	jb.Play();	
			   	 	gameover.Play();
		   	 	}	
		   	 	
		   	 	if(c4 == 4)
		   	 	{
		   	 		ZS += ZS3;
		   	 		zuanshi.Play();
		   	 		gameover.Play();
		   	 	}	
			
			}	
		}	
		
		// Same as the column 1 row D button, with the reward taken from d4.
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty))
		{
			
			if(D4 == 2)
			{
				for(i = 0;i < cards.Length;i++)
		    	{
					var tmp = cards[i];
					var randomIndex = UnityEngine.Random.Range(0, cards.Length);
					cards[i] = cards[randomIndex];
					cards[randomIndex] = tmp;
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
		   	 	
		   	 	if(d4 == 1)
		   	 	{
		   	 		TLB5 += TL3;
		   	 		gameover.Play();
		   	 	}	
		   	 	
		   	 	if(d4 == 2)
		   	 	{
		   	 		JB += JBd1;
			   	 	jb.Play();	
			   	 	gameover.Play();
		   	 	}	
		   	 	
		   	 	if(d4 == 3)
		   	 	{
		   	 		JB += JBd2;
			   	 	jb.Play();	
			   	 	gameover.Play();
		   	 	}	
		   	 	
		   	 	if(d4 == 4)
		   	 	{
		   	 		ZS += ZS3;
		   	 		zuanshi.Play();
		   	 		gameover.Play();
		   	 	}	
			
			}	
		}	

		// The finish button uses the skin style "over". At 840 by 1000 it sits at about x 221, y
		// 893 and is 420 wide by 123.5 tall.
		if(over)
		{
			if(GUI.Button(new Rect(Screen.width/3.8f,Screen.height/1.12f,Screen.width/2f,Screen.width/6.8f),string.Empty,GUI.skin.GetStyle("over")))
			{
				// Resumes scaled time, which baodaiWindow held at 0 on every draw, then closes the
				// window and sets guanTiaoZhan.ChouJiangOver.
				Time.timeScale = 1;
				posy2 = Screen.height/1.8f;
				scaley2 = 0;
				window = false;
				guanTiaoZhan.ChouJiangOver = true;
				// Adds this board's totals to the save fields. ZS and the three TLB counts are
				// also written to PlayerPrefs under the keys shown, in the order listed.
				save.goldcoin += JB;
				save.zs += ZS;
				PlayerPrefs.SetInt("zs",save.zs);
				save.TiLiBao1 += TLB1;
				PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);
				save.TiLiBao2 += TLB2;
				PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);
				save.TiLiBao5 += TLB5;
				PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);
				
				
				// Clears the shared static totals and the open flag after committing them, so a
				// later instance cannot add the same amounts again.
				wind = 0;
				JB = 0;
				ZS = 0;
				TLB1 = 0;
				TLB2 = 0;
				TLB5 = 0;
				
				// Removes this object, so the board can only be completed once per instance.
				Destroy(gameObject);
			}
		}	
	
	}
	
}
