/*
 * Runs a four-row card-flip reward draw with Unity's immediate-mode GUI. ON01 opens a full-screen
 * window. In each row of four cards the player picks one card, which shuffles the shared cards
 * array, reveals all four values of that row and unlocks the next row. Row A pays only gold; rows
 * B to D pay stamina packs, gold or diamonds, with amounts set every frame in Update from
 * guanTiaoZhan.dengji. Picks build up in static totals until a row D pick sets over, which shows a
 * collect button that adds the totals to save, resets every state and sets
 * guanTiaoZhan.ChouJiangOver.
 */
using UnityEngine;

//卡牌
public class TZCJ01 : MonoBehaviour
{
	/// <summary>
	/// Set by any row D pick and cleared on collection; while true the collect button at iconOver
	/// is drawn and accepts clicks.
	/// </summary>
	private bool over;
	/// <summary>
	/// Public static flag: ON01 sets it to 1 when the draw window opens, and Start and the collect
	/// button set it back to 0.
	/// </summary>
	public static int wind;
	/// <summary>
	/// Panel that ON01 moves off-screen to x = -4000 when the draw opens.
	/// </summary>
	public GameObject chenggongban;
	/// <summary>
	/// Panel moved to the world origin after collection, but only when guanTiaoZhan.dengji is 10.
	/// </summary>
	public GameObject jiesuban;
	/// <summary>
	/// Running totals for the current draw: gold, diamonds and the three stamina pack kinds. They
	/// are static, so all instances share them, and they go to save only when the collect button is
	/// pressed.
	/// </summary>
	private static int JB , ZS , TLB1 , TLB2 , TLB5 ;
	/// <summary>
	/// Gold amounts per row and slot value. Row A maps card values 1 to 4 to JBa1..JBa4; rows B to
	/// D use two gold values each for card values 2 and 3. These initial values equal the level 1
	/// table and are overwritten each frame by Update.
	/// </summary>
	private static int JBa1 = 5 , JBa2 = 10 , JBa3 = 15 , JBa4 = 20 ,
	JBb1 = 10 , JBb2 = 15 ,
	JBc1 = 15 , JBc2 = 20 ,
	JBd1 = 20 , JBd2 = 25 ;
	/// <summary>
	/// Diamond amounts paid by a card value of 4 in rows B, C and D respectively.
	/// </summary>
	private static int ZS1 = 3 , ZS2 = 5 , ZS3 = 8 ;
	/// <summary>
	/// Stamina pack amounts paid by a card value of 1 in rows B (TLB1), C (TLB2) and D (TLB5)
	/// respectively.
	/// </summary>
	private static int TL1 = 2 , TL2 = 2 , TL3 = 1;
	public Texture bao; //背景
	/// <summary>
	/// cardT marks a selectable card, cardOpen the picked card, and cardF a locked or unpicked
	/// card; which state code selects each texture differs between row A and rows B to D.
	/// </summary>
	public Texture cardT,cardOpen,cardF;//卡牌图片
	public Texture JBText,ZSText;//货币图片
	public Texture TiLi1Texture,TiLi2Texture,TiLi5Texture;
	public Texture heiban;//背景遮罩
	public GUISkin customSkin;
	private bool window = false;
	/// <summary>
	/// Card state per slot, rows A to D and columns 1 to 4. They are floats but only ever hold the
	/// integer literals 1 to 4, so the == tests in baodaiWindow compare exactly. Row A: 1
	/// selectable, 2 picked, 3 not picked. Rows B to D: 1 locked, 2 selectable, 3 picked, 4 not
	/// picked.
	/// </summary>
	private float A1, A2, A3, A4 , B1,B2,B3,B4 ,C1,C2,C3,C4 ,D1,D2,D3,D4 ;
	private int i;
	/// <summary>
	/// Values drawn for row A's four slots, copied from cards[0..3] on a row A pick; 0 means not
	/// drawn yet, so no reward icon or label is shown.
	/// </summary>
	private int a , b , c , d;
	/// <summary>
	/// Row B's drawn values: 1 stamina, 2 and 3 gold, 4 diamonds.
	/// </summary>
	private int a2 , b2 , c2 , d2;
	/// <summary>
	/// Row C's drawn values, with the same value-to-reward mapping as row B.
	/// </summary>
	private int a3 , b3 , c3 , d3;
	/// <summary>
	/// Row D's drawn values, with the same value-to-reward mapping as row B.
	/// </summary>
	private int a4 , b4 , c4 , d4;
	/// <summary>
	/// Deck set from the Inspector and shuffled in place on every pick. It needs at least four
	/// entries, because cards[0] to cards[3] are read. Only values 1 to 4 produce a reward or an
	/// icon.
	/// </summary>
	public int[] cards;
	/// <summary>
	/// Font sizes and colours for both styles are set in OnGUI from the screen height; only style2
	/// is passed to the reward labels.
	/// </summary>
	private GUIStyle style = new GUIStyle();
	private GUIStyle style2 = new GUIStyle();
	/// <summary>
	/// Card rectangles; they start empty and are recomputed from Screen.width every time
	/// baodaiWindow runs.
	/// </summary>
	private Rect  iconA1 = new Rect(0, 0, 0, 0); 
	private Rect  iconA2 = new Rect(0, 0, 0, 0); 
	private Rect  iconA3 = new Rect(0, 0, 0, 0); 
	private Rect  iconA4 = new Rect(0, 0, 0, 0);
	private Rect  iconB1 = new Rect(0, 0, 0, 0); 
	private Rect  iconB2 = new Rect(0, 0, 0, 0); 
	private Rect  iconB3 = new Rect(0, 0, 0, 0); 
	private Rect  iconB4 = new Rect(0, 0, 0, 0);
	private Rect  iconC1 = new Rect(0, 0, 0, 0); 
	private Rect  iconC2 = new Rect(0, 0, 0, 0); 
	private Rect  iconC3 = new Rect(0, 0, 0, 0); 
	private Rect  iconC4 = new Rect(0, 0, 0, 0);
	private Rect  iconD1 = new Rect(0, 0, 0, 0); 
	private Rect  iconD2 = new Rect(0, 0, 0, 0); 
	private Rect  iconD3 = new Rect(0, 0, 0, 0); 
	private Rect  iconD4 = new Rect(0, 0, 0, 0);
	/// <summary>
	/// Label rectangles for the reward amount shown on each card, also recomputed each window
	/// frame.
	/// </summary>
	private Rect  iconAT1 = new Rect(0, 0, 0, 0); 
	private Rect  iconAT2 = new Rect(0, 0, 0, 0); 
	private Rect  iconAT3 = new Rect(0, 0, 0, 0); 
	private Rect  iconAT4 = new Rect(0, 0, 0, 0);
	private Rect  iconBT1 = new Rect(0, 0, 0, 0); 
	private Rect  iconBT2 = new Rect(0, 0, 0, 0); 
	private Rect  iconBT3 = new Rect(0, 0, 0, 0); 
	private Rect  iconBT4 = new Rect(0, 0, 0, 0);
	private Rect  iconCT1 = new Rect(0, 0, 0, 0);
	private Rect  iconCT2 = new Rect(0, 0, 0, 0); 
	private Rect  iconCT3 = new Rect(0, 0, 0, 0); 
	private Rect  iconCT4 = new Rect(0, 0, 0, 0);
	private Rect  iconDT1 = new Rect(0, 0, 0, 0); 
	private Rect  iconDT2 = new Rect(0, 0, 0, 0); 
	private Rect  iconDT3 = new Rect(0, 0, 0, 0); 
	private Rect  iconDT4 = new Rect(0, 0, 0, 0);
	/// <summary>
	/// This initial rectangle is replaced by one of the two layout branches in baodaiWindow before
	/// the collect button can be drawn.
	/// </summary>
	private Rect iconOver = new Rect(Screen.width /4.2f*3.2f, Screen.height *0.72f, Screen.width /4.2f*0.8f, Screen.width /4.2f*0.8f);

	/// <summary>
	/// Update copies audio00.yinxiao into the volume of each source it names, every frame.
	/// </summary>
	public AudioSource open,jb,zuanshi,TiLi,bird,pig,ting,gameover;

	// Use this for initialization
	void Start()
	{
		// Clears the shared totals and the open flag, because static fields keep their values from
		// any earlier instance or scene.
		JB = 0;ZS = 0;TLB1 = 0;TLB2 = 0;TLB5= 0;
		wind = 0;
		// Every card starts at state 1: row A selectable, rows B to D locked.
		A1 = 1; A2 = 1; A3 = 1; A4 = 1;
		B1 = 1; B2 = 1; B3 = 1; B4 = 1;
		C1 = 1; C2 = 1; C3 = 1; C4 = 1;
		D1 = 1; D2 = 1; D3 = 1; D4 = 1;


	}
	void Update()
	{

		// Picks the reward table for the current level each frame. Each level block assigns all
		// sixteen reward fields. A dengji outside 1 to 10 matches no block and leaves whatever
		// values were set last, starting with the level 1 defaults.
		if (guanTiaoZhan.dengji == 1) {
			 JBa1 = 5 ;
			JBa2 = 10 ;
			 JBa3 = 15 ;
			 JBa4 = 20 ;
			JBb1 = 10 ;
			 JBb2 =15  ;
			ZS1 = 3  ;
			 TL1 = 2 ;
			 JBc1 = 15 ;
			JBc2 = 20  ;
			 ZS2 = 5;
			TL2 = 2 ;
			JBd1  =20 ;
			 JBd2 = 25 ;
			ZS3 = 8 ;
			TL3 = 1;
		}
		if (guanTiaoZhan.dengji == 2) {
			JBa1 = 10 ;
			JBa2 = 15 ;
			JBa3 = 20 ;
			JBa4 = 25 ;
			JBb1 = 15 ;
			JBb2 =20  ;
			ZS1 = 5  ;
			 TL1 = 3 ;

			 JBc1 = 20 ;
			JBc2 = 25  ;
			 ZS2 = 8;
			TL2 = 3 ;

			JBd1  =25 ;
			 JBd2 = 30 ;
			ZS3 = 12 ;
			TL3 = 2;
		}
		if (guanTiaoZhan.dengji == 3) {
			JBa1 = 15 ;
			JBa2 = 20 ;
			JBa3 = 25 ;
			JBa4 = 30 ;
			JBb1 = 20 ;
			JBb2 =25  ;
			ZS1 = 8 ;
			 TL1 = 4 ;

			 JBc1 = 25 ;
			JBc2 = 30  ;
			 ZS2 = 15;
			TL2 = 4 ;

			JBd1  =30 ;
			 JBd2 = 35 ;
			ZS3 = 22 ;
			TL3 = 2;
		}
		// From level 4 on, the gold amounts stay at 20 to 40; levels 5 to 10 raise only the
		// diamond and stamina values, for example ZS3 grows from 38 at level 4 to 120 at level 10.
		if (guanTiaoZhan.dengji == 4) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30 ;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 15  ;
			 TL1 = 5 ;

			 JBc1 = 30 ;
			JBc2 = 35  ;
			 ZS2 = 25;
			TL2 = 4 ;

			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 38 ;
			TL3 = 2;
		}
		if (guanTiaoZhan.dengji == 5) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 20  ;
			TL1 = 5 ;

			JBc1 = 30 ;
			JBc2 = 35  ;
			ZS2 = 35;
			TL2 = 5 ;

			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 48 ;
			TL3 = 2;
		}
		if (guanTiaoZhan.dengji == 6) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30 ;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 30  ;
			 TL1 = 5 ;

			 JBc1 = 30 ;
			JBc2 = 35  ;
			 ZS2 = 45;
			TL2 = 6 ;

			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 60 ;
			TL3 = 3;
		}
		if (guanTiaoZhan.dengji == 7) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30 ;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 40  ;
			 TL1 = 6 ;

			 JBc1 = 30 ;
			JBc2 = 35  ;
			 ZS2 = 58;
			TL2 = 6 ;


			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 75 ;
			TL3 = 3;
		}
		if (guanTiaoZhan.dengji == 8) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30 ;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 55  ;
			 TL1 = 6 ;

			 JBc1 = 30 ;
			JBc2 = 35  ;
			 ZS2 = 68;
			TL2 = 7 ;

			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 85 ;
			TL3 = 3;
		}
		if (guanTiaoZhan.dengji == 9) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30 ;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 65  ;
			 TL1 = 7 ;

			 JBc1 = 30 ;
			JBc2 = 35  ;
			 ZS2 = 80;
			TL2 = 7 ;
			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 95 ;
			TL3 = 3;
		}
		if (guanTiaoZhan.dengji == 10) {
			JBa1 = 20 ;
			JBa2 = 25 ;
			JBa3 = 30 ;
			JBa4 = 35 ;
			JBb1 = 25 ;
			JBb2 =30  ;
			ZS1 = 80  ;
			 TL1 = 8 ;

			 JBc1 = 30 ;
			JBc2 = 35  ;
			 ZS2 = 100;
			TL2 = 8 ;

			JBd1  =35 ;
			 JBd2 = 40 ;
			ZS3 = 120 ;
			TL3 = 3;
		}
		// Keeps the named sound sources in step with the shared effects volume; this runs every
		// frame, so changes made elsewhere apply immediately.
		open.volume = audio00.yinxiao; 
		jb.volume = audio00.yinxiao; 
		zuanshi.volume = audio00.yinxiao; 
		bird.volume = audio00.yinxiao; 
		pig.volume = audio00.yinxiao; 
		ting.volume = audio00.yinxiao; 
		gameover.volume = audio00.yinxiao; 

	}

	/// <summary>
	/// Opens the draw: plays the open sound, shows the window on the next OnGUI pass, sets wind,
	/// clears guanTiaoZhan.BossDes, and moves chenggongban out of view.
	/// </summary>
	public void ON01 ()
	{
		open.Play ();
		window = true;
		wind = 1;
		guanTiaoZhan.BossDes = false;
		chenggongban.transform.position = new Vector3 (-4000, 0, 0);
	}
	void OnGUI()
	{


		// The skin must be set before GUI.Window so that the window and its buttons, including the
		// "over" style, come from customSkin.
		GUI.skin = customSkin;
		if (window)
		{
			// Window 0 covers the whole screen with an empty title; all card drawing and click
			// handling happen inside baodaiWindow.
			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), baodaiWindow, string.Empty);
		}
       // Sizes come from integer division of the screen height, for example 1920 / 36 = 53 and
       // 1920 / 45 = 42 pixels.
       style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color(1f,1f,1f, 1.0f);
		style2.fontSize = Screen.height / 45;
		style2.normal.textColor = new Color(1f,1f,1f, 0.9f);
	}
	void baodaiWindow(int windowID)
	{
    
     // Full-screen dark mask drawn first, so the background and cards are painted over it.
     GUI.DrawTexture( new Rect(0, 0, Screen.width, Screen.height), heiban);
//屏幕分辨率判断

	if (Screen.width*1.77f>Screen.height) {
			// Taken when width × 1.77 exceeds height. For example, 1080×1800 gives 1911.6 > 1800,
			// so the background is 864 wide at x = 108 and 1529.28 tall. A 1080×1920 screen gives
			// 1911.6 < 1920 and uses the full-width branch instead.
			GUI.DrawTexture(new Rect(Screen.width /10, -Screen.width /30 , Screen.width*0.8f, Screen.width*1.77f*0.8f), bao);
			// Every rectangle scales with Screen.width only. At width 1080 the columns start at
			// about x = 167, 352, 548 and 733, the rows at y = 385.7, 600, 812 and 1028.6, and
			// each card is about 169.8×200.
			iconA1= new Rect(Screen.width /4.2f*0.65f, Screen.width /2.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconA2= new Rect(Screen.width /4.2f*1.37f, Screen.width /2.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconA3= new Rect(Screen.width /4.2f*2.13f, Screen.width /2.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconA4= new Rect(Screen.width /4.2f*2.85f, Screen.width /2.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconB1= new Rect(Screen.width /4.2f*0.65f, Screen.width /1.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconB2= new Rect(Screen.width /4.2f*1.37f, Screen.width /1.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconB3= new Rect(Screen.width /4.2f*2.13f, Screen.width /1.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconB4= new Rect(Screen.width /4.2f*2.85f, Screen.width /1.8f, Screen.width /6.36f, Screen.width /5.4f);
			iconC1= new Rect(Screen.width /4.2f*0.65f, Screen.width /1.33f, Screen.width /6.36f, Screen.width /5.4f);
			iconC2= new Rect(Screen.width /4.2f*1.37f, Screen.width /1.33f, Screen.width /6.36f, Screen.width /5.4f);
			iconC3= new Rect(Screen.width /4.2f*2.13f, Screen.width /1.33f, Screen.width /6.36f, Screen.width /5.4f);
			iconC4= new Rect(Screen.width /4.2f*2.85f, Screen.width /1.33f, Screen.width /6.36f, Screen.width /5.4f);
			iconD1= new Rect(Screen.width /4.2f*0.65f, Screen.width /1.05f, Screen.width /6.36f, Screen.width /5.4f);
			iconD2= new Rect(Screen.width /4.2f*1.37f, Screen.width /1.05f, Screen.width /6.36f, Screen.width /5.4f);
			iconD3= new Rect(Screen.width /4.2f*2.13f, Screen.width /1.05f, Screen.width /6.36f, Screen.width /5.4f);
			iconD4= new Rect(Screen.width /4.2f*2.85f, Screen.width /1.05f, Screen.width /6.36f, Screen.width /5.4f);


			// Labels are about 83 pixels square at width 1080. Row A's label y is 526.8, inside
			// the lower part of its card, which spans 385.7 to 585.7.
			iconAT1= new Rect(Screen.width /4.2f*0.88f, Screen.width /2.05f, Screen.width /13f, Screen.width /13f);
			iconAT2= new Rect(Screen.width /4.2f*1.6f, Screen.width /2.05f, Screen.width /13f, Screen.width /13f);
			iconAT3= new Rect(Screen.width /4.2f*2.36f, Screen.width /2.05f, Screen.width /13f, Screen.width /13f);
			iconAT4= new Rect(Screen.width /4.2f*3.07f, Screen.width /2.05f, Screen.width /13f, Screen.width /13f);
			iconBT1= new Rect(Screen.width /4.2f*0.88f, Screen.width /1.44f, Screen.width /13f, Screen.width /13f);
			iconBT2= new Rect(Screen.width /4.2f*1.6f, Screen.width /1.44f, Screen.width /13f, Screen.width /13f);
			iconBT3= new Rect(Screen.width /4.2f*2.36f, Screen.width /1.44f, Screen.width /13f, Screen.width /13f);
			iconBT4= new Rect(Screen.width /4.2f*3.07f, Screen.width /1.44f, Screen.width /13f, Screen.width /13f);
			iconCT1= new Rect(Screen.width /4.2f*0.88f, Screen.width /1.13f, Screen.width /13f, Screen.width /13f);
			iconCT2= new Rect(Screen.width /4.2f*1.6f, Screen.width /1.13f, Screen.width /13f, Screen.width /13f);
			iconCT3= new Rect(Screen.width /4.2f*2.36f, Screen.width /1.13f, Screen.width /13f, Screen.width /13f);
			iconCT4= new Rect(Screen.width /4.2f*3.07f, Screen.width /1.13f, Screen.width /13f, Screen.width /13f);
			iconDT1= new Rect(Screen.width /4.2f*0.88f, Screen.width /0.92f, Screen.width /13f, Screen.width /13f);
			iconDT2= new Rect(Screen.width /4.2f*1.6f, Screen.width /0.92f, Screen.width /13f, Screen.width /13f);
			iconDT3= new Rect(Screen.width /4.2f*2.36f, Screen.width /0.92f, Screen.width /13f, Screen.width /13f);
			iconDT4= new Rect(Screen.width /4.2f*3.07f, Screen.width /0.92f, Screen.width /13f, Screen.width /13f);
			// Collect button at width 1080: x = 360, y ≈ 1275.1, size 345.6×127.1, below row D.
			iconOver = new Rect(Screen.width / 3f,Screen.width / 0.847f, Screen.width / 3.125f, Screen.width / 8.5f);
		} else {
			// Taller screens draw the background at full width and use larger cards (width / 5.25
			// by width / 4.5) placed closer to the edges.
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.width*1.77f), bao);
			iconA1= new Rect(Screen.width /4.2f*0.3f, Screen.width /2f, Screen.width /5.25f, Screen.width /4.5f);
			iconA2= new Rect(Screen.width /4.2f*1.25f, Screen.width /2f, Screen.width /5.25f, Screen.width /4.5f);
			iconA3= new Rect(Screen.width /4.2f*2.2f, Screen.width /2f, Screen.width /5.25f, Screen.width /4.5f);
			iconA4= new Rect(Screen.width /4.2f*3.1f, Screen.width /2f, Screen.width /5.25f, Screen.width /4.5f);
			iconB1= new Rect(Screen.width /4.2f*0.3f, Screen.width /1.35f, Screen.width /5.25f, Screen.width /4.5f);
			iconB2= new Rect(Screen.width /4.2f*1.25f, Screen.width /1.35f, Screen.width /5.25f, Screen.width /4.5f);
			iconB3= new Rect(Screen.width /4.2f*2.2f, Screen.width /1.35f, Screen.width /5.25f, Screen.width /4.5f);
			iconB4= new Rect(Screen.width /4.2f*3.1f, Screen.width /1.35f, Screen.width /5.25f, Screen.width /4.5f);
			iconC1= new Rect(Screen.width /4.2f*0.3f, Screen.width /1.02f, Screen.width /5.25f, Screen.width /4.5f);
			iconC2= new Rect(Screen.width /4.2f*1.25f, Screen.width /1.02f, Screen.width /5.25f, Screen.width /4.5f);
			iconC3= new Rect(Screen.width /4.2f*2.2f, Screen.width /1.02f, Screen.width /5.25f, Screen.width /4.5f);
			iconC4= new Rect(Screen.width /4.2f*3.1f, Screen.width /1.02f, Screen.width /5.25f, Screen.width /4.5f);
			iconD1= new Rect(Screen.width /4.2f*0.3f, Screen.width /0.813f, Screen.width /5.25f, Screen.width /4.5f);
			iconD2= new Rect(Screen.width /4.2f*1.25f, Screen.width /0.813f, Screen.width /5.25f, Screen.width /4.5f);
			iconD3= new Rect(Screen.width /4.2f*2.2f, Screen.width /0.813f, Screen.width /5.25f, Screen.width /4.5f);
			iconD4= new Rect(Screen.width /4.2f*3.1f, Screen.width /0.813f, Screen.width /5.25f, Screen.width /4.5f);

			iconAT1= new Rect(Screen.width /4.2f*0.53f, Screen.width /1.53f, Screen.width /13f, Screen.width /13f);
			iconAT2= new Rect(Screen.width /4.2f*1.52f, Screen.width /1.53f, Screen.width /13f, Screen.width /13f);
			iconAT3= new Rect(Screen.width /4.2f*2.45f, Screen.width /1.53f, Screen.width /13f, Screen.width /13f);
			iconAT4= new Rect(Screen.width /4.2f*3.36f, Screen.width /1.53f, Screen.width /13f, Screen.width /13f);
			iconBT1= new Rect(Screen.width /4.2f*0.53f, Screen.width /1.11f, Screen.width /13f, Screen.width /13f);
			iconBT2= new Rect(Screen.width /4.2f*1.52f, Screen.width /1.11f, Screen.width /13f, Screen.width /13f);
			iconBT3= new Rect(Screen.width /4.2f*2.45f, Screen.width /1.11f, Screen.width /13f, Screen.width /13f);
			iconBT4= new Rect(Screen.width /4.2f*3.36f, Screen.width /1.11f, Screen.width /13f, Screen.width /13f);
			iconCT1= new Rect(Screen.width /4.2f*0.53f, Screen.width /0.88f, Screen.width /13f, Screen.width /13f);
			iconCT2= new Rect(Screen.width /4.2f*1.52f, Screen.width /0.88f, Screen.width /13f, Screen.width /13f);
			iconCT3= new Rect(Screen.width /4.2f*2.45f, Screen.width /0.88f, Screen.width /13f, Screen.width /13f);
			iconCT4= new Rect(Screen.width /4.2f*3.36f, Screen.width /0.88f, Screen.width /13f, Screen.width /13f);
			iconDT1= new Rect(Screen.width /4.2f*0.53f, Screen.width /0.72f, Screen.width /13f, Screen.width /13f);
			iconDT2= new Rect(Screen.width /4.2f*1.52f, Screen.width /0.72f, Screen.width /13f, Screen.width /13f);
			iconDT3= new Rect(Screen.width /4.2f*2.45f, Screen.width /0.72f, Screen.width /13f, Screen.width /13f);
			iconDT4= new Rect(Screen.width /4.2f*3.36f, Screen.width /0.72f, Screen.width /13f, Screen.width /13f);
			iconOver = new Rect(Screen.width / 3.33f,Screen.width / 0.66f, Screen.width / 2.5f, Screen.width / 6.8f);
		}

		// Row A states: 3 (not picked) draws cardF, 1 (selectable) draws cardT, 2 (picked) draws
		// cardOpen; each slot holds one state, so exactly one of these draws applies.
		if (A1 == 3) {

			GUI.DrawTexture (iconA1, cardF);
		}
		if (A2 == 3) {

			GUI.DrawTexture (iconA2, cardF);
		}
		if (A3 == 3) {

			GUI.DrawTexture (iconA3, cardF);
		}
		if (A4 == 3) {

			GUI.DrawTexture (iconA4, cardF);
		}
		if (A1 == 1) {

			GUI.DrawTexture (iconA1, cardT);
		}
		if (A2 == 1) {

			GUI.DrawTexture (iconA2, cardT);
		}
		if (A3 == 1) {

			GUI.DrawTexture (iconA3, cardT);
		}
		if (A4 == 1) {

			GUI.DrawTexture (iconA4, cardT);
		}
		if (A1 == 2) {

			GUI.DrawTexture (iconA1, cardOpen);
		}
		if (A2 == 2) {

			GUI.DrawTexture (iconA2, cardOpen);
		}
		if (A3 == 2) {

			GUI.DrawTexture (iconA3, cardOpen);
		}
		if (A4 == 2) {

			GUI.DrawTexture (iconA4, cardOpen);
		}
		// Rows B to D use a shifted code: 1 (locked) and 4 (not picked) both draw cardF, 2
		// (selectable) draws cardT and 3 (picked) draws cardOpen.
		if (B1 == 1||B1 == 4) {

			GUI.DrawTexture (iconB1, cardF);
		}
		if (B2 == 1||B2 == 4) {

			GUI.DrawTexture (iconB2, cardF);
		}
		if (B3 == 1||B3 == 4) {

			GUI.DrawTexture (iconB3, cardF);
		}
		if (B4 == 1||B4 == 4) {

			GUI.DrawTexture (iconB4, cardF);
		}
		if (B1 == 2) {

			GUI.DrawTexture (iconB1, cardT);
		}
		if (B2 == 2) {

			GUI.DrawTexture (iconB2, cardT);
		}
		if (B3 == 2) {

			GUI.DrawTexture (iconB3, cardT);
		}
		if (B4 == 2) {

			GUI.DrawTexture (iconB4, cardT);
		}
		if (B1 == 3) {

			GUI.DrawTexture (iconB1, cardOpen);
		}
		if (B2 == 3) {

			GUI.DrawTexture (iconB2, cardOpen);
		}
		if (B3 == 3) {

			GUI.DrawTexture (iconB3, cardOpen);
		}
		if (B4 == 3) {

			GUI.DrawTexture (iconB4, cardOpen);
		}
		if (C1 == 1||C1 == 4) {

			GUI.DrawTexture (iconC1, cardF);
		}
		if (C2 == 1||C2 == 4) {

			GUI.DrawTexture (iconC2, cardF);
		}
		if (C3 == 1||C3 == 4) {

			GUI.DrawTexture (iconC3, cardF);
		}
		if (C4 == 1||C4 == 4) {

			GUI.DrawTexture (iconC4, cardF);
		}
		if (C1 == 2) {

			GUI.DrawTexture (iconC1, cardT);
		}
		if (C2 == 2) {

			GUI.DrawTexture (iconC2, cardT);
		}
		if (C3 == 2) {

			GUI.DrawTexture (iconC3, cardT);
		}
		if (C4 == 2) {

			GUI.DrawTexture (iconC4, cardT);
		}
		if (C1 == 3) {

			GUI.DrawTexture (iconC1, cardOpen);
		}
		if (C2 == 3) {

			GUI.DrawTexture (iconC2, cardOpen);
		}
		if (C3 == 3) {

			GUI.DrawTexture (iconC3, cardOpen);
		}
		if (C4 == 3) {

			GUI.DrawTexture (iconC4, cardOpen);
		}
		if (D1 == 1||D1 == 4) {

			GUI.DrawTexture (iconD1, cardF);
		}
		if (D2 == 1||D2 == 4) {

			GUI.DrawTexture (iconD2, cardF);
		}
		if (D3 == 1||D3 == 4) {

			GUI.DrawTexture (iconD3, cardF);
		}
		if (D4 == 1||D4 == 4) {

			GUI.DrawTexture (iconD4, cardF);
		}
		if (D1 == 2) {

			GUI.DrawTexture (iconD1, cardT);
		}
		if (D2 == 2) {

			GUI.DrawTexture (iconD2, cardT);
		}
		if (D3== 2) {

			GUI.DrawTexture (iconD3, cardT);
		}
		if (D4 == 2) {

			GUI.DrawTexture (iconD4, cardT);
		}
		if (D1 == 3) {

			GUI.DrawTexture (iconD1, cardOpen);
		}
		if (D2 == 3) {

			GUI.DrawTexture (iconD2, cardOpen);
		}
		if (D3 == 3) {

			GUI.DrawTexture (iconD3, cardOpen);
		}
		if (D4 == 3) {

			GUI.DrawTexture (iconD4, cardOpen);
		}

		// Reward icons are painted over the card texture in the same rectangle. Because a pick
		// fills a, b, c and d together, all four row A values appear at once, the picked one and
		// the three missed ones.
		if (a == 1) {

			GUI.DrawTexture (iconA1, JBText);
			// Value 1 labels, like the stamina and diamond labels below, get a leading space
			// before the number; the gold labels for other values do not.
			GUI.Label (iconAT1, " "+JBa1.ToString (), style2);
		}
		if (a == 2) {

			GUI.DrawTexture (iconA1, JBText);
			GUI.Label (iconAT1, JBa2.ToString (), style2);
		}
		if (a == 3) {

			GUI.DrawTexture (iconA1, JBText);
			GUI.Label (iconAT1, JBa3.ToString (), style2);
		}
		if (a == 4) {

			GUI.DrawTexture (iconA1, JBText);
			GUI.Label (iconAT1, JBa4.ToString (), style2);
		}
		if (b == 1) {

			GUI.DrawTexture (iconA2, JBText);
			GUI.Label (iconAT2, " "+JBa1.ToString (), style2);
		}
		if (b ==2) {

			GUI.DrawTexture (iconA2, JBText);
			GUI.Label (iconAT2, JBa2.ToString (), style2);
		}
		if (b == 3) {

			GUI.DrawTexture (iconA2, JBText);
			GUI.Label (iconAT2, JBa3.ToString (), style2);
		}
		if (b == 4) {

			GUI.DrawTexture (iconA2, JBText);
			GUI.Label (iconAT2, JBa4.ToString (), style2);
		}
		if (c == 1) {

			GUI.DrawTexture (iconA3, JBText);
			GUI.Label (iconAT3, " "+JBa1.ToString (), style2);
		}
		if (c ==2) {

			GUI.DrawTexture (iconA3, JBText);
			GUI.Label (iconAT3, JBa2.ToString (), style2);
		}
		if (c == 3) {

			GUI.DrawTexture (iconA3, JBText);
			GUI.Label (iconAT3, JBa3.ToString (), style2);
		}
		if (c == 4) {

			GUI.DrawTexture (iconA3, JBText);
			GUI.Label (iconAT3, JBa4.ToString (), style2);
		}
		if (d == 1) {

			GUI.DrawTexture (iconA4, JBText);
			GUI.Label (iconAT4, " "+JBa1.ToString (), style2);
		}
		if (d == 2) {

			GUI.DrawTexture (iconA4, JBText);
			GUI.Label (iconAT4, JBa2.ToString (), style2);
		}
		if (d == 3) {

			GUI.DrawTexture (iconA4, JBText);
			GUI.Label (iconAT4, JBa3.ToString (), style2);
		}
		if (d == 4) {

			GUI.DrawTexture (iconA4, JBText);
			GUI.Label (iconAT4, JBa4.ToString (), style2);
		}


		// Row B overlays: value 1 shows the stamina pack icon with TL1, 2 and 3 show gold with
		// JBb1 or JBb2, and 4 shows diamonds with ZS1.
		if (a2 == 1) {

			GUI.DrawTexture (iconB1, TiLi1Texture);
			GUI.Label (iconBT1, " "+TL1.ToString (), style2);
		}
		if (a2 == 2) {

			GUI.DrawTexture (iconB1, JBText);
			GUI.Label (iconBT1, JBb1.ToString (), style2);
		}
		if (a2 == 3) {

			GUI.DrawTexture (iconB1, JBText);
			GUI.Label (iconBT1, JBb2.ToString (), style2);
		}
		if (a2 == 4) {

			GUI.DrawTexture (iconB1, ZSText);
			GUI.Label (iconBT1, " "+ZS1.ToString (), style2);
		}
		if (b2 == 1) {

			GUI.DrawTexture (iconB2, TiLi1Texture);
			GUI.Label (iconBT2, " "+TL1.ToString (), style2);
		}
		if (b2 ==2) {

			GUI.DrawTexture (iconB2, JBText);
			GUI.Label (iconBT2, JBb1.ToString (), style2);
		}
		if (b2 == 3) {

			GUI.DrawTexture (iconB2, JBText);
			GUI.Label (iconBT2, JBb2.ToString (), style2);
		}
		if (b2 == 4) {

			GUI.DrawTexture (iconB2, ZSText);
			GUI.Label (iconBT2, " "+ZS1.ToString (), style2);
		}
		if (c2 == 1) {

			GUI.DrawTexture (iconB3, TiLi1Texture);
			GUI.Label (iconBT3, " "+TL1.ToString (), style2);
		}
		if (c2 ==2) {

			GUI.DrawTexture (iconB3, JBText);
			GUI.Label (iconBT3, JBb1.ToString (), style2);
		}
		if (c2 == 3) {

			GUI.DrawTexture (iconB3, JBText);
			GUI.Label (iconBT3, JBb2.ToString (), style2);
		}
		if (c2 == 4) {

			GUI.DrawTexture (iconB3, ZSText);
			GUI.Label (iconBT3, " "+ZS1.ToString (), style2);
		}
		if (d2 == 1) {

			GUI.DrawTexture (iconB4, TiLi1Texture);
			GUI.Label (iconBT4, " "+TL1.ToString (), style2);
		}
		if (d2 == 2) {

			GUI.DrawTexture (iconB4, JBText);
			GUI.Label (iconBT4, JBb1.ToString (), style2);
		}
		if (d2 == 3) {

			GUI.DrawTexture (iconB4, JBText);
			GUI.Label (iconBT4, JBb2.ToString (), style2);
		}
		if (d2 == 4) {

			GUI.DrawTexture (iconB4, ZSText);
			GUI.Label (iconBT4, " "+ZS1.ToString (), style2);
		}

		// Row C overlays use the second stamina pack icon with TL2, gold JBc1 or JBc2, and
		// diamonds ZS2.
		if (a3 == 1) {

			GUI.DrawTexture (iconC1, TiLi2Texture);
			GUI.Label (iconCT1, " "+TL2.ToString (), style2);
		}
		if (a3 == 2) {

			GUI.DrawTexture (iconC1, JBText);
			GUI.Label (iconCT1, JBc1.ToString (), style2);
		}
		if (a3 == 3) {

			GUI.DrawTexture (iconC1, JBText);
			GUI.Label (iconCT1, JBc2.ToString (), style2);
		}
		if (a3 == 4) {

			GUI.DrawTexture (iconC1, ZSText);
			GUI.Label (iconCT1, " "+ZS2.ToString (), style2);
		}
		if (b3 == 1) {

			GUI.DrawTexture (iconC2, TiLi2Texture);
			GUI.Label (iconCT2, " "+TL2.ToString (), style2);
		}
		if (b3 ==2) {

			GUI.DrawTexture (iconC2, JBText);
			GUI.Label (iconCT2, JBc1.ToString (), style2);
		}
		if (b3 == 3) {

			GUI.DrawTexture (iconC2, JBText);
			GUI.Label (iconCT2, JBc2.ToString (), style2);
		}
		if (b3 == 4) {

			GUI.DrawTexture (iconC2, ZSText);
			GUI.Label (iconCT2, " "+ZS2.ToString (), style2);
		}
		if (c3 == 1) {

			GUI.DrawTexture (iconC3, TiLi2Texture);
			GUI.Label (iconCT3, " "+TL2.ToString (), style2);
		}
		if (c3 ==2) {

			GUI.DrawTexture (iconC3, JBText);
			GUI.Label (iconCT3, JBc1.ToString (), style2);
		}
		if (c3 == 3) {

			GUI.DrawTexture (iconC3, JBText);
			GUI.Label (iconCT3, JBc2.ToString (), style2);
		}
		if (c3 == 4) {

			GUI.DrawTexture (iconC3, ZSText);
			GUI.Label (iconCT3, " "+ZS2.ToString (), style2);
		}
		if (d3 == 1) {

			GUI.DrawTexture (iconC4, TiLi2Texture);
			GUI.Label (iconCT4, " "+TL2.ToString (), style2);
		}
		if (d3 == 2) {

			GUI.DrawTexture (iconC4, JBText);
			GUI.Label (iconCT4, JBc1.ToString (), style2);
		}
		if (d3 == 3) {

			GUI.DrawTexture (iconC4, JBText);
			GUI.Label (iconCT4, JBc2.ToString (), style2);
		}
		if (d3 == 4) {

			GUI.DrawTexture (iconC4, ZSText);
			GUI.Label (iconCT4, " "+ZS2.ToString (), style2);
		}

		// Row D overlays use the third stamina pack icon with TL3, gold JBd1 or JBd2, and diamonds
		// ZS3.
		if (a4 == 1) {

			GUI.DrawTexture (iconD1, TiLi5Texture);
			GUI.Label (iconDT1, " "+TL3.ToString (), style2);
		}
		if (a4 == 2) {

			GUI.DrawTexture (iconD1, JBText);
			GUI.Label (iconDT1, JBd1.ToString (), style2);
		}
		if (a4 == 3) {

			GUI.DrawTexture (iconD1, JBText);
			GUI.Label (iconDT1, JBd2.ToString (), style2);
		}
		if (a4 == 4) {

			GUI.DrawTexture (iconD1, ZSText);
			GUI.Label (iconDT1, " "+ZS3.ToString (), style2);
		}
		if (b4 == 1) {

			GUI.DrawTexture (iconD2, TiLi5Texture);
			GUI.Label (iconDT2, " "+TL3.ToString (), style2);
		}
		if (b4 == 2) {

			GUI.DrawTexture (iconD2, JBText);
			GUI.Label (iconDT2, JBd1.ToString (), style2);
		}
		if (b4 == 3) {

			GUI.DrawTexture (iconD2, JBText);
			GUI.Label (iconDT2, JBd2.ToString (), style2);
		}
		if (b4 == 4) {

			GUI.DrawTexture (iconD2, ZSText);
			GUI.Label (iconDT2, " "+ZS3.ToString (), style2);
		}

		if (c4 == 1) {

			GUI.DrawTexture (iconD3, TiLi5Texture);
			GUI.Label (iconDT3, " "+TL3.ToString (), style2);
		}
		if (c4 == 2) {

			GUI.DrawTexture (iconD3, JBText);
			GUI.Label (iconDT3, JBd1.ToString (), style2);
		}
		if (c4 == 3) {

			GUI.DrawTexture (iconD3, JBText);
			GUI.Label (iconDT3, JBd2.ToString (), style2);
		}
		if (c4 == 4) {

			GUI.DrawTexture (iconD3, ZSText);
			GUI.Label (iconDT3, " "+ZS3.ToString (), style2);
		}
		if (d4 == 1) {

			GUI.DrawTexture (iconD4, TiLi5Texture);
			GUI.Label (iconDT4, " "+TL3.ToString (), style2);
		}
		if (d4 == 2) {

			GUI.DrawTexture (iconD4, JBText);
			GUI.Label (iconDT4, JBd1.ToString (), style2);
		}
		if (d4 == 3) {

			GUI.DrawTexture (iconD4, JBText);
			GUI.Label (iconDT4, JBd2.ToString (), style2);
		}
		if (d4 == 4) {

			GUI.DrawTexture (iconD4, ZSText);
			GUI.Label (iconDT4, " "+ZS3.ToString (), style2);
		}

		// GUI.Button is evaluated first, so every card keeps a clickable button each frame; the
		// state test only decides whether the click counts. A row A card counts only while its
		// state is 1, so row A accepts one pick per draw.
		if (GUI.Button (iconA1, "")  && A1== 1) {

			// Swaps each position with one at a random index. Random.Range with int arguments
			// excludes its maximum, so randomIndex always lies in 0 to Length - 1. Only the order
			// changes; the values stay the same across picks.
			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			// Only the first four shuffled entries are used, one per slot in the row.
			a = cards [0];
			b = cards [1];
			c = cards [2];
			d = cards [3];

			// The clicked card becomes picked (2), the other three become not picked (3), and all
			// of row B becomes selectable (2). This also stops row A from taking further clicks.
			A1 = 2; A2 = 3; A3 = 3; A4 = 3;
			B1= 2; B2 = 2; B3 = 2; B4 = 2;
			// Example: the shuffled order {3,1,4,2} with a click on A1 gives a = 3, so JB grows by
			// JBa3 = 15 at level 1, and the row then shows 15, 5, 20 and 10.
			if (a==1) {
				JB += JBa1;
			}
			if (a==2) {
				JB += JBa2;
			}
			if (a==3) {
				JB += JBa3;
			}
			if (a==4) {
				JB += JBa4;
			}
			jb.Play ();
		}
		// Same as A1, except the clicked slot's own value b decides the gold added.
		if (GUI.Button (iconA2, "")  && A2== 1) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a = cards [0];
			b = cards [1];
			c = cards [2];
			d = cards [3];

			A2 = 2; A1 = 3; A3 = 3; A4 = 3;
			B1= 2; B2 = 2; B3 = 2; B4 = 2;

			if (b==1) {
				JB += JBa1;
			}
			if (b==2) {
				JB += JBa2;
			}
			if (b==3) {
				JB += JBa3;
			}
			if (b==4) {
				JB += JBa4;
			}
			jb.Play ();
		}
		// Same flow, crediting slot three's value c.
		if (GUI.Button (iconA3, "")  && A3== 1) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a = cards [0];
			b = cards [1];
			c = cards [2];
			d = cards [3];

			A3 = 2; A1 = 3; A2 = 3; A4 = 3;
			B1= 2; B2 = 2; B3 = 2; B4 = 2;
			if (c==1){
				JB += JBa1;
			}
			if (c==2) {
				JB += JBa2;
			}
			if (c==3) {
				JB += JBa3;
			}
			if (c==4) {
				JB += JBa4;
			}
			jb.Play ();
		}
		// Same flow, crediting slot four's value d.
		if (GUI.Button (iconA4, "")  && A4== 1) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a = cards [0];
			b = cards [1];
			c = cards [2];
			d = cards [3];

			A4 = 2; A1 = 3; A2 = 3; A3 = 3;
			B1= 2; B2 = 2; B3 = 2; B4 = 2;

			if (d==1) {
				JB += JBa1;
			}
			if (d==2) {
				JB += JBa2;
			}
			if (d==3) {
				JB += JBa3;
			}
			if (d==4) {
				JB += JBa4;
			}
			jb.Play ();
		}

		// A row B card counts only at state 2, which a row A pick sets. The pick fills a2 to d2,
		// marks the clicked card 3 and the rest 4, and unlocks row C.
		if (GUI.Button (iconB1, "")  && B1== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a2 = cards [0];
			b2 = cards [1];
			c2 = cards [2];
			d2 = cards [3];

			B1 = 3; B2 = 4; B3 =4; B4=4;
			C1= 2; C2 = 2; C3 = 2; C4 = 2;
			// Example at level 2: shuffled order {4,2,1,3} with a click on B1 gives a2 = 4, so ZS
			// grows by ZS1 = 5. The other slots then show 15 gold, 3 stamina and 20 gold.
			if (a2==1){
				TLB1 += TL1;
			}
			if (a2==2){
				JB += JBb1;
				jb.Play ();
			}
			if (a2==3){
				JB += JBb2;
				jb.Play ();
			}
			if (a2==4){
				ZS += ZS1;
				zuanshi.Play ();
			}
		}
		// Same flow as B1, paying out b2.
		if (GUI.Button (iconB2, "")  && B2== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a2 = cards [0];
			b2 = cards [1];
			c2 = cards [2];
			d2 = cards [3];

			B2 = 3; B1 = 4; B3 =4; B4=4;
			C1= 2; C2 = 2; C3 = 2; C4 = 2;
			if (b2==1){
				TLB1 += TL1;
			}
			if (b2==2){
				JB += JBb1;
				jb.Play ();
			}
			if (b2==3){
				JB += JBb2;
				jb.Play ();
			}
			if (b2==4){
				ZS += ZS1;
				zuanshi.Play ();
			}

		}
		// Same flow as B1, paying out c2.
		if (GUI.Button (iconB3, "")  && B3== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a2 = cards [0];
			b2 = cards [1];
			c2 = cards [2];
			d2 = cards [3];

			B3 = 3; B1 = 4; B2 =4; B4=4;
			C1= 2; C2 = 2; C3 = 2; C4 = 2;
			if (c2==1){
				TLB1 += TL1;
			}
			if (c2==2){
				JB += JBb1;
				jb.Play ();
			}
			if (c2==3){
				JB += JBb2;
				jb.Play ();
			}
			if (c2==4){
				ZS += ZS1;
				zuanshi.Play ();
			}
		}
		// Same flow as B1, paying out d2.
		if (GUI.Button (iconB4, "")  && B4== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a2 = cards [0];
			b2 = cards [1];
			c2 = cards [2];
			d2 = cards [3];

			B4 = 3; B1 = 4; B2 =4; B3=4;
			C1= 2; C2 = 2; C3 = 2; C4 = 2;
			if (d2==1){
				TLB1 += TL1;
			}
			if (d2==2){
				JB += JBb1;
				jb.Play ();
			}
			if (d2==3){
				JB += JBb2;
				jb.Play ();
			}
			if (d2==4){
				ZS += ZS1;
				zuanshi.Play ();
			}
		}

		// A row C card counts at state 2, set by a row B pick. It fills a3 to d3, pays from the
		// row C amounts (TL2, JBc1, JBc2, ZS2) and unlocks row D.
		if (GUI.Button (iconC1, "")  && C1== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a3 = cards [0];
			b3 = cards [1];
			c3 = cards [2];
			d3 = cards [3];

			C1 = 3; C2 = 4; C3 =4; C4=4;
			D1= 2; D2 = 2; D3 = 2; D4 = 2;
			if (a3==1){
				TLB2 += TL2;
			}
			if (a3==2){
				JB += JBc1;
				jb.Play ();
			}
			if (a3==3){
				JB += JBc2;
				jb.Play ();
			}
			if (a3==4){
				ZS += ZS2;
				zuanshi.Play ();
			}
		}
		// Same flow as C1, paying out b3.
		if (GUI.Button (iconC2, "")  && C2== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a3 = cards [0];
			b3 = cards [1];
			c3 = cards [2];
			d3 = cards [3];
			C2 = 3; C1 = 4; C3 =4; C4=4;
			D1= 2; D2 = 2; D3 = 2; D4 = 2;

			if (b3==1){
				TLB2 += TL2;
			}
			if (b3==2){
				JB += JBc1;
				jb.Play ();
			}
			if (b3==3){
				JB += JBc2;
				jb.Play ();
			}
			if (b3==4){
				ZS += ZS2;
				zuanshi.Play ();
			}
		}
		// Same flow as C1, paying out c3.
		if (GUI.Button (iconC3, "")  && C3== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a3 = cards [0];
			b3 = cards [1];
			c3 = cards [2];
			d3 = cards [3];

			C3 = 3; C1 = 4; C2 =4; C4=4;
			D1= 2; D2 = 2; D3 = 2; D4 = 2;
			if (c3==1){
				TLB2 += TL2;
			}
			if (c3==2){
				JB += JBc1;
				jb.Play ();
			}
			if (c3==3){
				JB += JBc2;
				jb.Play ();
			}
			if (c3==4){
				ZS += ZS2;
				zuanshi.Play ();
			}
		}
		// Same flow as C1, paying out d3.
		if (GUI.Button (iconC4, "")  && C4== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a3 = cards [0];
			b3 = cards [1];
			c3 = cards [2];
			d3 = cards [3];

			C4 = 3; C1 = 4; C2 =4; C3=4;
			D1= 2; D2 = 2; D3 = 2; D4 = 2;

			if (d3==1){
				TLB2 += TL2;
			}
			if (d3==2){
				JB += JBc1;
				jb.Play ();
			}
			if (d3==3){
				JB += JBc2;
				jb.Play ();
			}
			if (d3==4){
				ZS += ZS2;
				zuanshi.Play ();
			}
		}


		// Row D is the last row: a pick here unlocks no further row and instead sets over, which
		// makes the collect button appear.
		if (GUI.Button (iconD1, "")  && D1== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a4 = cards [0];
			b4 = cards [1];
			c4 = cards [2];
			d4 = cards [3];

			D1 = 3; D2 = 4; D3 =4; D4=4;
			over = true;

			// Every row D value plays the game-over sound; gold and diamond picks also play their
			// own sound.
			if (a4==1){
				TLB5 += TL3;
				gameover.Play ();
			}
			if (a4==2){
				JB += JBd1;jb.Play ();gameover.Play ();

			}
			if (a4==3){
				JB += JBd2;jb.Play ();gameover.Play ();

			}
			if (a4==4){
				ZS += ZS3;
				zuanshi.Play ();
				gameover.Play ();
			}
		}
		// Same flow as D1, paying out b4.
		if (GUI.Button (iconD2, "")  && D2== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a4 = cards [0];
			b4 = cards [1];
			c4 = cards [2];
			d4 = cards [3];

			D2 = 3; D1 = 4; D3 =4; D4=4;
			over = true;

			if (b4==1){
				TLB5 += TL3;
				gameover.Play ();
			}
			if (b4==2){
				JB += JBd1;jb.Play ();gameover.Play ();

			}
			if (b4==3){
				JB += JBd2;jb.Play ();gameover.Play ();

			}
			if (b4==4){
				ZS += ZS3;
				zuanshi.Play ();
				gameover.Play ();
			}

		}
		// Same flow as D1, paying out c4.
		if (GUI.Button (iconD3, "")  && D3== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a4 = cards [0];
			b4 = cards [1];
			c4 = cards [2];
			d4 = cards [3];

			D3 = 3; D1 = 4; D2 =4; D4=4;
			over = true;
			if (c4==1){
				TLB5 += TL3;
				gameover.Play ();
			}
			if (c4==2){
				JB += JBd1;jb.Play ();gameover.Play ();
			}
			if (c4==3){
				JB += JBd2;jb.Play ();gameover.Play ();
			}
			if (c4==4){
				ZS += ZS3;
				zuanshi.Play ();
				gameover.Play ();
			}
		}
		// Same flow as D1, paying out d4.
		if (GUI.Button (iconD4, "")  && D4== 2) {

			for (i = 0; i < cards.Length; i++) {

				int temp = cards [i];

				int randomIndex = Random.Range (0, cards.Length);

				cards [i] = cards [randomIndex];

				cards [randomIndex] = temp;
			}
			a4 = cards [0];
			b4 = cards [1];
			c4 = cards [2];
			d4 = cards [3];

			D4 = 3; D1 = 4; D2 =4; D3=4;
			over = true;
			if (d4==1){
				TLB5 += TL3;
				gameover.Play ();
			}
			if (d4==2){
				JB += JBd1;jb.Play ();gameover.Play ();
			}
			if (d4==3){
				JB += JBd2;jb.Play ();gameover.Play ();
			}
			if (d4==4){
				ZS += ZS3;
				zuanshi.Play ();
				gameover.Play ();
			}
		}
		//赢得关闭
		if (over && GUI.Button(iconOver, string.Empty, GUI.skin.GetStyle("over")))
		{
			// Hiding the window and clearing over first means the next OnGUI pass neither draws
			// the cards nor offers the collect button again.
			window = false;
			over = false;
			// Adds each total to the matching save field; the diamond and the three stamina pack
			// totals are also written under their PlayerPrefs keys.
			save.goldcoin = save.goldcoin+ JB;
			save.zs = save.zs+ ZS;
			PlayerPrefs.SetInt ("zs",save.zs);
			   save.TiLiBao1 = save.TiLiBao1 + TLB1;
			PlayerPrefs.SetInt ("TiLiBao1", save.TiLiBao1);
			   save.TiLiBao2 = save.TiLiBao2+ TLB2;
			PlayerPrefs.SetInt ("TiLiBao2", save.TiLiBao2);
			   save.TiLiBao5 =save.TiLiBao5+ TLB5;
			PlayerPrefs.SetInt ("TiLiBao5", save.TiLiBao5);
			wind = 0;
			// Totals must be zeroed after they are added to save; otherwise the next draw would
			// add them a second time.
			JB = 0;ZS = 0;TLB1 = 0;TLB2 = 0;TLB5= 0;
			A1 = 1; A2 = 1; A3 = 1; A4 = 1;
			B1 = 1; B2 = 1; B3 = 1; B4 = 1;
			C1 = 1; C2 = 1; C3 = 1; C4 = 1;
			D1 = 1; D2 = 1; D3 = 1; D4 = 1;

			// Zeroing the drawn values hides every reward overlay, and the state reset above makes
			// row A selectable again for the next ON01.
			i =0 ; a = 0; b = 0;c = 0; d = 0;
			a2 = 0; b2 = 0; c2 = 0; d2 = 0;
			a3 = 0; b3 = 0; c3 = 0; d3 = 0;
			a4 = 0; b4 = 0; c4 = 0; d4 = 0;

			// Tells guanTiaoZhan through its static flag that the draw has finished.
			guanTiaoZhan.ChouJiangOver = true;
			if (guanTiaoZhan.dengji == 10) {
				// At the last level, the result panel is brought to the world origin after
				// collection.
				jiesuban.transform.position = new Vector3 (0, 0, 0);
			}
        }
	}
}
