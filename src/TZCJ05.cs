/*
 * Runs a four-row card draw on the GUI. A left click inside a 24-unit square around this object
 * opens a window that slides up and grows over about 21 frames while game time is paused. In each
 * row the player picks one of four slots. Every pick reshuffles the shared cards array, reveals
 * all four codes of that row from its first four entries, credits the picked code to static
 * tallies and unlocks the next row. A float per slot drives both the texture OnGUI draws and
 * whether that slot's button acts. A pick in the last row shows a finish button, which adds the
 * tallies to save, writes part of them to PlayerPrefs, resumes time and destroys this object.
 */
using UnityEngine;

public class TZCJ05 : MonoBehaviour {
	
	/// <summary>
	/// Top edge of the window rect in GUI pixels; Update moves it up each frame while the window is
	/// open.
	/// </summary>
	float posy2;
	
	/// <summary>
	/// Height of the window rect; Update grows it from 0 toward Screen.height, and GUI.Window clips
	/// the content to it.
	/// </summary>
	float scaley2;
	
	/// <summary>
	/// Set by any pick in the last row; gates the finish button at the end of baodaiWindow.
	/// </summary>
	private bool over;
	
	/// <summary>
	/// Public static flag: 1 from the opening click until the finish button, 0 otherwise, so other
	/// code can see whether this window is up.
	/// </summary>
	public static int wind;
	
	/// <summary>
	/// Static, so every instance of this class shares these tallies; baodaiWindow shows them at the
	/// top and the finish button adds them to save.
	/// </summary>
	private static int JB;
	private static int ZS;
	
	/// <summary>
	/// Per-row tallies for rows B, C and D; a code-1 pick adds TL1, TL2 or TL3 to the matching one.
	/// </summary>
	private static int TLB1;
	private static int TLB2;
	private static int TLB5;
	
	public Texture bao;
	
	/// <summary>
	/// Slot textures: cardT marks a selectable slot in rows B to D and an unpicked slot in row A,
	/// cardOpen marks the picked slot, and cardF marks locked or passed-over slots.
	/// </summary>
	public Texture cardT,cardOpen,cardF;
		
	public Texture JBText,ZSText;
	
	/// <summary>
	/// Icons drawn for code 1 in rows B, C and D, next to TL1, TL2 or TL3.
	/// </summary>
	public Texture TiLi1Texture,TiLi2Texture,TiLi5Texture;
	
	public GUISkin customSkin;
	
	/// <summary>
	/// True from the opening click until the finish button; it runs the slide animation, draws the
	/// window and blocks a second opening click.
	/// </summary>
	private bool window;
	
	/// <summary>
	/// Slot states by row letter and column 1 to 4. Row A: 1 selectable (cardT), 2 picked
	/// (cardOpen), 3 not picked (cardF). Rows B to D: 1 locked, 2 selectable (cardT), 3 picked
	/// (cardOpen), 4 not picked; 1 and 4 both draw cardF. Only state 1 in row A and state 2 in
	/// other rows let a button act.
	/// </summary>
	private float A1,A2,A3,A4,B1,B2,B3,B4,C1,C2,C3,C4,D1,D2,D3,D4;
	
	/// <summary>
	/// Field used as the loop counter by every shuffle loop.
	/// </summary>
	private int i;
	
	/// <summary>
	/// Codes shown in row A's four columns, copied from cards[0..3] after a shuffle. They stay 0
	/// until the first pick, and 0 matches no draw case, so nothing is overlaid before then.
	/// </summary>
	private int a,b,c,d;
	
	/// <summary>
	/// Row B codes, filled by a row B pick in the same way.
	/// </summary>
	private int a2,b2,c2,d2;
	
	/// <summary>
	/// Row C codes, filled by a row C pick.
	/// </summary>
	private int a3,b3,c3,d3;
	
	/// <summary>
	/// Row D codes, filled by a row D pick.
	/// </summary>
	private int a4,b4,c4,d4;
	
	/// <summary>
	/// JB amounts for row A codes 1 to 4; for example code 3 adds JBa3 = 30 to JB.
	/// </summary>
	private static int JBa1 = 20, JBa2 = 25, JBa3 = 30, JBa4 = 35;
	/// <summary>
	/// JB amounts for codes 2 and 3 in row B; the next two lines do the same for rows C and D.
	/// </summary>
	private static int JBb1 = 25, JBb2 = 30;
	private static int JBc1 = 30, JBc2 = 35;
	private static int JBd1 = 35, JBd2 = 40;
	
	/// <summary>
	/// ZS amounts for code 4 in rows B, C and D.
	/// </summary>
	private static int ZS1 = 20, ZS2 = 35, ZS3 = 48;
	
	/// <summary>
	/// Amounts added to TLB1, TLB2 and TLB5 for code 1 in rows B, C and D.
	/// </summary>
	private static int TL1 = 5, TL2 = 5, TL3 = 2;
	
	
	/// <summary>
	/// Code pool shuffled in place before every pick. It needs at least four entries because
	/// indexes 0 to 3 are read, and only values 1 to 4 draw or credit anything. Its order carries
	/// from one pick to the next because it is never reset.
	/// </summary>
	public int[] cards;
	
	/// <summary>
	/// open plays on the opening click, jb and zuanshi on credited picks, and gameover on any
	/// credited last-row pick.
	/// </summary>
	public AudioSource open,jb,zuanshi,TiLi,bird,pig,ting,gameover;
	
	/// <summary>
	/// Label styles; OnGUI sets their font sizes and colours on every pass.
	/// </summary>
	GUIStyle style = new GUIStyle();
	GUIStyle style2 = new GUIStyle();
	
	// Use this for initialization
	void Start () {
		
		// The tallies are static, so they are zeroed here to drop anything left by an earlier
		// instance.
		JB=0;
		ZS=0;
		
		TLB1=0;
		TLB2=0;
		TLB5=0;
		
		wind=0;
		
		// Every slot starts in state 1, which makes row A selectable and leaves rows B to D
		// locked.
		A1=1f;
		A2=1f;
		A3=1f;
		A4=1f;
		
		B1=1f;
		B2=1f;
		B3=1f;
		B4=1f;
		
		C1=1f;
		C2=1f;
		C3=1f;
		C4=1f;
		
		D1=1f;
		D2=1f;
		D3=1f;
		D4=1f;
		
		// The window starts at the vertical middle with zero height, so the animation opens it
		// outward from there.
		posy2=Screen.height/2f;
		scaley2=0f;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Volumes are copied from audio00.yinxiao every frame, so a change there takes effect at
		// once.
		open.volume=audio00.yinxiao;
		jb.volume=audio00.yinxiao;
		zuanshi.volume=audio00.yinxiao;
		bird.volume=audio00.yinxiao;
		pig.volume=audio00.yinxiao;
		ting.volume=audio00.yinxiao;
		gameover.volume=audio00.yinxiao;
		
		
		// The steps are fixed per frame and not scaled by deltaTime, so the animation keeps
		// running while timeScale is 0. For example, at height 840 posy2 drops from 420 by about
		// 20.0 per frame and scaley2 rises by about 40.0 per frame. Both stop after 21 frames,
		// near -0.1 and 840.2.
		if(window){
			if(posy2>0){
				posy2		+= -Screen.height/41.99f;
			}
			if(scaley2<Screen.height){
				scaley2		+= 		Screen.height/20.99f;
			}
		}
		
		
		// Only opens when the window is closed, startUI.UIHelp is 0 and UIdaoju.BDOpen is 1.
		if(Input.GetMouseButtonDown(0) && !window && startUI.UIHelp==0 && UIdaoju.BDOpen==1f)
		{
			// Only the x and y of the converted point are compared below.
			Vector3 mouseClickPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);//也就是世界坐标
			// Open bounds of ±12 world units on each axis around this object's position, so a
			// click exactly on an edge does not count.
			if(transform.position.x-12f<mouseClickPosition.x && mouseClickPosition.x<transform.position.x+12f)
			{
				if(transform.position.y-12f<mouseClickPosition.y && mouseClickPosition.y<transform.position.y+12f)
				{
					open.Play();
					
					// Setting window also makes the test above fail, so further clicks do nothing
					// until the finish button clears it.
					window = true;
					
					wind=1;
				}
			}
		}
		
	}
	
	void OnGUI()
	{
		
		// The skin is set first so the window and the "over" button style come from it.
		GUI.skin=customSkin;
		
		// Window id 0 is drawn only while window is true. Its rect follows posy2 and scaley2, so
		// the content shows only as far as the animation has grown it.
		if(window){
			GUI.Window(0, new Rect(0,posy2,Screen.width,scaley2), baodaiWindow, string.Empty);
		}
		
		// Sizes are recomputed on every pass from the current screen height using integer
		// division; for example, height 720 gives 20 for style and 18 for style2.
		style.fontSize=Screen.height/36;
		style.normal.textColor = new Color(1f,1f,1f,1f);
		
		style2.fontSize=Screen.height/38;
		style2.normal.textColor = new Color(1f,1f,1f,0.9f);
	}
	
	
	
	void baodaiWindow (int windowID)
	{
		// Sets timeScale to 0 on every call, so game time stays paused while the window is drawn;
		// only the finish button sets it back to 1.
		Time.timeScale=0;
		
		// Coordinates inside a window function are relative to the window, so bao fills the window
		// from its top-left corner.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),bao);
		
		
		// These labels show the running tallies. The middle label weights TLB1, TLB2 and TLB5 by
		// 1, 2 and 5; for example, 5, 5 and 2 give 5 + 10 + 10 = 25.
		GUI.Label(new Rect(Screen.width/3.2f,Screen.height*0.175f,120,80),JB.ToString(),style);
		GUI.Label(new Rect(Screen.width/1.6f,Screen.height*0.175f,120,80),ZS.ToString(),style);
		GUI.Label(new Rect(Screen.width/2.2f,Screen.height*0.22f,120,80),(TLB1+TLB2*2+TLB5*5).ToString(),style);
		
		
		// Row A columns use a unit of Screen.width/4.2 and start at 0.2, 1.2, 2.2 and 3.2 units.
		// At width 840 the unit is 200, so column 1 draws cardT at x = 40, 170 wide and 180 high.
		if(A1==1f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		if(A2==1f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		if(A3==1f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		if(A4==1f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardT);
		}
		
		// The picked card is drawn larger, a full unit square shifted 0.1 unit left and slightly
		// higher; at width 840 that is 200x200 at x = 20.
		if(A1==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(A2==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(A3==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(A4==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.285f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		
		
		
		// After a row A pick, the other three slots in the row move to state 3 and draw cardF.
		if(A1==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		if(A2==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		if(A3==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		if(A4==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.3f,Screen.width/4.2f*0.85f,Screen.width/4.2f*0.9f),cardF);
		}
		
		
		
		// States 1 (locked) and 4 (not picked) in row B look the same, as a 0.8-unit square of
		// cardF.
		if(B1==1f || B1==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(B2==1f || B2==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(B3==1f || B3==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(B4==1f || B4==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		
		
		// State 2 marks the slots the player can pick now; a row A pick puts all of row B into it.
		if(B1==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(B2==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(B3==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(B4==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.44f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		
		
		
		// The picked row B slot uses the same enlarged, shifted rect as row A.
		if(B1==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(B2==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(B3==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(B4==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.425f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		
		
		
		// Row C follows the same state-to-texture rules as row B, one row lower.
		if(C1==1f || C1==4f){
			GUI.DrawTexture(new Rect(Screen.width/4*0.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(C2==1f || C2==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(C3==1f || C3==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(C4==1f || C4==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		
		
		if(C1==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(C2==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(C3==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(C4==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.58f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		
		
		
		if(C1==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(C2==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(C3==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(C4==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.56f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		
		
		
		// Row D follows the same state-to-texture rules, at 0.72 of the screen height.
		if(D1==1f || D1==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(D2==1f || D2==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(D3==1f || D3==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		if(D4==1f || D4==4f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardF);
		}
		
		if(D1==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(D2==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(D3==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		if(D4==2f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.2f,Screen.height*0.72f,Screen.width/4.2f*0.8f,Screen.width/4.2f*0.8f),cardT);
		}
		
		
		if(D1==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(D2==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(D3==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		if(D4==3f){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.1f,Screen.height*0.7f,Screen.width/4.2f,Screen.width/4.2f),cardOpen);
		}
		
		
		
		
		
		// Code icons sit over the row A cards, with the amount label below them. Their size uses
		// Screen.width/4 with integer division; at width 840 that is 210 × 0.3 = 63 pixels. Row A
		// codes 1 to 4 all show JBText with JBa1 to JBa4.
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
		
		
		// Columns b, c and d repeat the layout, shifted by one Screen.width/4.2 unit each.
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
		
		// Row B codes: 1 shows TiLi1Texture with TL1, 2 and 3 show JBText with JBb1 and JBb2, and
		// 4 shows ZSText with ZS1. The code 1 and code 4 labels sit at 0.52 of a unit instead of
		// 0.44.
		if(a2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}
		
		
		if(b2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}
		
		
		
		
		if(c2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}
		
		if(d2==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.46f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi1Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL1.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.51f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS1.ToString(),style2);
		}
		
		
		
		
		// Row C codes use the same scheme with TiLi2Texture and TL2, JBc1 and JBc2, and ZS2.
		if(a3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}
		
		
		if(b3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*1.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}
		
		
		
		
		if(c3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*2.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}
		
		if(d3==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*3.44f,Screen.height*0.6f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi2Texture);
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL2.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.65f,Screen.width/4*0.3f,Screen.width/4*0.3f),ZS2.ToString(),style2);
		}
		
		
		
		
		// Row D codes use TiLi5Texture and TL3, JBd1 and JBd2, and ZS3; here the ZS3 label stays
		// at 0.44 in three columns.
		if(a4==1){
			GUI.DrawTexture(new Rect(Screen.width/4.2f*0.44f,Screen.height*0.74f,Screen.width/4*0.3f,Screen.width/4*0.3f),TiLi5Texture);
			GUI.Label(new Rect(Screen.width/4.2f*0.52f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*1.52f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*2.52f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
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
			GUI.Label(new Rect(Screen.width/4.2f*3.52f,Screen.height*0.79f,Screen.width/4*0.3f,Screen.width/4*0.3f),TL3.ToString(),style2);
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
		
		
		
		
		
		
		
		
		
		
		
		// GUI.Button is called before the state test, so all sixteen buttons exist on every pass
		// and the state decides whether a click acts. Buttons use a Screen.width/4 unit; at width
		// 840 this one spans x = 29.4, 199.5 wide and 189 high.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty) && A1==1f){
			// Each index is swapped with a random index from Random.Range(0, Length), whose int
			// upper bound is exclusive, so a swap can also land on the same index.
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			// The whole row is revealed from the first four entries, and the picked column's own
			// entry decides the credit.
			a=cards[0];
			b=cards[1];
			c=cards[2];
			d=cards[3];
			
			// Picked becomes 2 and the rest of row A becomes 3, so none of the row A buttons act
			// again; all of row B becomes selectable.
			A1=2f;
			A2=3f;A3=3f;A4=3f;
			B1=2f;B2=2f;B3=2f;B4=2f;
			
			// For example, with a == 3, JB grows by JBa3 = 30.
			if(a==1){
				JB		+= JBa1;
			}
			if(a==2){
				JB		+= JBa2;
			}
			if(a==3){
				JB		+= JBa3;
			}
			if(a==4){
				JB		+= JBa4;
			}
			// jb plays for every row A pick, even when the code is outside 1 to 4 and nothing is
			// credited.
			jb.Play();
		}
		// Column 2 of row A runs the same steps, but credits b.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty) && A2==1f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a=cards[0];
			b=cards[1];
			c=cards[2];
			d=cards[3];
			
			A2=2f;
			A1=3f;A3=3f;A4=3f;
			B1=2f;B2=2f;B3=2f;B4=2f;
			
			if(b==1){
				JB		+= JBa1;
			}
			if(b==2){
				JB		+= JBa2;
			}
			if(b==3){
				JB		+= JBa3;
			}
			if(b==4){
				JB		+= JBa4;
			}
			jb.Play();
		}
		// Column 3 of row A, crediting c.
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty) && A3==1f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a=cards[0];
			b=cards[1];
			c=cards[2];
			d=cards[3];
			
			A3=2f;
			A1=3f;A2=3f;A4=3f;
			B1=2f;B2=2f;B3=2f;B4=2f;
			
			if(c==1){
				JB		+= JBa1;
			}
			if(c==2){
				JB		+= JBa2;
			}
			if(c==3){
				JB		+= JBa3;
			}
			if(c==4){
				JB		+= JBa4;
			}
			jb.Play();
		}
		// Column 4 of row A, crediting d.
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.3f,Screen.width/4*0.95f,Screen.width/4*0.9f),string.Empty) && A4==1f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a=cards[0];
			b=cards[1];
			c=cards[2];
			d=cards[3];
			
			A4=2f;
			A1=3f;A2=3f;A3=3f;
			B1=2f;B2=2f;B3=2f;B4=2f;
			
			if(d==1){
				JB		+= JBa1;
			}
			if(d==2){
				JB		+= JBa2;
			}
			if(d==3){
				JB		+= JBa3;
			}
			if(d==4){
				JB		+= JBa4;
			}
			jb.Play();
		}
		
		
		// A row B pick reshuffles the pool again, so row B's codes are independent of the order
		// row A saw.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && B1==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			a2=cards[0];
			b2=cards[1];
			c2=cards[2];
			d2=cards[3];
			
			// Picked becomes 3, the rest of row B becomes 4, and row C opens; row B's buttons need
			// state 2, so they stop acting.
			B1=3f;
			B2=4f;B3=4f;B4=4f;
			C1=2f;C2=2f;C3=2f;C4=2f;
			
			// Code 1 adds TL1 to TLB1 with no sound, codes 2 and 3 add to JB and play jb, and code
			// 4 adds ZS1 to ZS and plays zuanshi.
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
		// The other three row B columns follow the same pattern, crediting b2, c2 or d2.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && B2==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			a2=cards[0];
			b2=cards[1];
			c2=cards[2];
			d2=cards[3];
			
			B2=3f;
			B1=4f;B3=4f;B4=4f;
			C1=2f;C2=2f;C3=2f;C4=2f;
			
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
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && B3==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			a2=cards[0];
			b2=cards[1];
			c2=cards[2];
			d2=cards[3];
			
			B3=3f;
			B1=4f;B2=4f;B4=4f;
			C1=2f;C2=2f;C3=2f;C4=2f;
			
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
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.44f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && B4==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			a2=cards[0];
			b2=cards[1];
			c2=cards[2];
			d2=cards[3];
			
			B4=3f;
			B1=4f;B2=4f;B3=4f;
			C1=2f;C2=2f;C3=2f;C4=2f;
			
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
		
		
		// A row C pick works like row B: it fills a3 to d3, closes row C and opens row D.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && C1==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a3=cards[0];
			b3=cards[1];
			c3=cards[2];
			d3=cards[3];
			
			C1=3f;
			C2=4f;C3=4f;C4=4f;
			D1=2f;D2=2f;D3=2f;D4=2f;
			
			// Code 1 here adds TL2 to TLB2; the JB and ZS amounts come from the row C constants.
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
		// The remaining row C columns repeat this, crediting b3, c3 or d3.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && C2==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a3=cards[0];
			b3=cards[1];
			c3=cards[2];
			d3=cards[3];
			
			C2=3f;
			C1=4f;C3=4f;C4=4f;
			D1=2f;D2=2f;D3=2f;D4=2f;
			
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
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && C3==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a3=cards[0];
			b3=cards[1];
			c3=cards[2];
			d3=cards[3];
			
			C3=3f;
			C1=4f;C2=4f;C4=4f;
			D1=2f;D2=2f;D3=2f;D4=2f;
			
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
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.58f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && C4==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a3=cards[0];
			b3=cards[1];
			c3=cards[2];
			d3=cards[3];
			
			C4=3f;
			C1=4f;C2=4f;C3=4f;
			D1=2f;D2=2f;D3=2f;D4=2f;
			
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
		
		
		// A row D pick has no next row to unlock; it sets over instead, which brings up the finish
		// button.
		if(GUI.Button(new Rect(Screen.width/4*0.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && D1==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a4=cards[0];
			b4=cards[1];
			c4=cards[2];
			d4=cards[3];
			
			D1=3f;
			D2=4f;D3=4f;D4=4f;
			
			over=true;
			
			// Every code from 1 to 4 also plays gameover; a code outside that range still sets
			// over but plays nothing.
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
		// The remaining row D columns repeat this, crediting b4, c4 or d4.
		if(GUI.Button(new Rect(Screen.width/4*1.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && D2==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a4=cards[0];
			b4=cards[1];
			c4=cards[2];
			d4=cards[3];
			
			D2=3f;
			D1=4f;D3=4f;D4=4f;
			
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
		if(GUI.Button(new Rect(Screen.width/4*2.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && D3==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a4=cards[0];
			b4=cards[1];
			c4=cards[2];
			d4=cards[3];
			
			D3=3f;
			D1=4f;D2=4f;D4=4f;
			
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
		if(GUI.Button(new Rect(Screen.width/4*3.14f,Screen.height*0.72f,Screen.width/4*0.95f,Screen.width/4*0.8f),string.Empty) && D4==2f){
			for(i=0; i<cards.Length; i++){
				
				int temp = cards[i];
				int randomIndex = Random.Range(0,cards.Length);
				cards[i]=cards[randomIndex];
				cards[randomIndex]=temp;
			}
			
			
			a4=cards[0];
			b4=cards[1];
			c4=cards[2];
			d4=cards[3];
			
			D4=3f;
			D1=4f;D2=4f;D3=4f;
			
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
		
		
		
		
		// The && short-circuits, so the finish button is not created at all until over is true.
		// Its look comes from the skin style named "over".
		if(over && GUI.Button(new Rect(Screen.width/3.8f,Screen.height/1.12f,Screen.width/2f,Screen.width/6.8f),string.Empty,GUI.skin.GetStyle("over")))
		{
			// Undoes the pause that baodaiWindow applies on every call.
			Time.timeScale=1f;
			
			posy2=Screen.height/1.8f;
			scaley2=0f;
			
			window=false;
			
			// Sets guanTiaoZhan.ChouJiangOver so code outside this class can react to the end of
			// the draw.
			guanTiaoZhan.ChouJiangOver=true;
			
			// JB is added to save.goldcoin in memory. ZS and the three TLB tallies are added to
			// their save fields and written to the PlayerPrefs keys "zs", "TiLiBao1", "TiLiBao2"
			// and "TiLiBao5".
			save.goldcoin+=JB;
			save.zs+=ZS;
			PlayerPrefs.SetInt("zs",save.zs);
			
			save.TiLiBao1+=TLB1;
			PlayerPrefs.SetInt("TiLiBao1",save.TiLiBao1);
			
			save.TiLiBao2+=TLB2;
			PlayerPrefs.SetInt("TiLiBao2",save.TiLiBao2);
			
			save.TiLiBao5+=TLB5;
			PlayerPrefs.SetInt("TiLiBao5",save.TiLiBao5);
			
			
			// The static flag and tallies are cleared here, so none of them carry over to a later
			// instance of this class.
			wind=0;
			
			JB=0;
			ZS=0;
			TLB1=0;
			TLB2=0;
			TLB5=0;
			// Removes this object, and with it this component's Update and OnGUI.
			Destroy(gameObject);
		}
		
	}
}
