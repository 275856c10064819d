/*
 * Runs a one-shot card draw: clicking this object's world-space area opens a full-screen
 * immediate-mode GUI window that pauses game time and shows a four-by-four grid of cards. The
 * player picks one card per row, top to bottom. Update keeps the sound volumes in step, plays the
 * window's slide-and-grow opening and tests for the opening click. OnGUI queues the window, and
 * the window callback draws every card from per-slot state numbers and handles the invisible
 * buttons over them. Each pick shuffles the cards array, reveals the whole row from its first four
 * entries, adds the picked slot's reward to static running totals and unlocks the next row. After
 * the bottom row, a closing button adds the totals to save, restores time scale and destroys this
 * object.
 */
using UnityEngine;

public class TZCJ08 : MonoBehaviour
{
	/// <summary>
	/// Top edge of the window in GUI pixels. Start sets it to half the screen height, and Update
	/// moves it up toward zero while the window is open.
	/// </summary>
	private float posy2;
	/// <summary>
	/// Height of the window rect. It starts at zero and Update grows it to about one screen height,
	/// so the window appears to unfold.
	/// </summary>
	private float scaley2;
	/// <summary>
	/// Becomes true when a card in the bottom row is picked. The closing button is drawn and
	/// clickable only while this is true.
	/// </summary>
	private bool over;
	/// <summary>
	/// Public static flag shared by every instance. It is 1 from the opening click until the
	/// closing button, and 0 otherwise; Start and the close handler both reset it.
	/// </summary>
	public static int wind;
	/// <summary>
	/// Background drawn first over the whole window, so every card and label drawn after it sits on
	/// top.
	/// </summary>
	public Texture bao;
	/// <summary>
	/// Running gold total for the current draw. It is static, so it outlives any one instance;
	/// Start and the close handler zero it, and on close it is added to save.goldcoin.
	/// </summary>
	private static int JB;
	/// <summary>
	/// Running total of the value-4 rewards from rows two to four. It is added to save.zs on close
	/// and shown in the upper right label.
	/// </summary>
	private static int ZS;
	/// <summary>
	/// Totals collected from value-1 picks in rows two, three and four. The window label weights
	/// them 1, 2 and 5, and on close they are added to the matching save counters.
	/// </summary>
	private static int TLB1;
	private static int TLB2;
	private static int TLB5;
	/// <summary>
	/// Card faces, whose meaning depends on the row. In the top row, cardT is selectable, cardOpen
	/// is picked and cardF is passed over. In lower rows, cardF is locked or passed over, cardT is
	/// selectable and cardOpen is picked.
	/// </summary>
	public Texture cardT;
	public Texture cardOpen;
	public Texture cardF;
	/// <summary>
	/// Icons drawn over revealed cards. JBText marks gold values, ZSText marks value 4 in lower
	/// rows, and the three TiLi textures mark value 1 in rows two, three and four.
	/// </summary>
	public Texture JBText;
	public Texture ZSText;
	public Texture TiLi1Texture;
	public Texture TiLi2Texture;
	public Texture TiLi5Texture;
	/// <summary>
	/// Assigned to GUI.skin on every OnGUI pass. It must contain a style named "over", which the
	/// closing button fetches with GetStyle.
	/// </summary>
	public GUISkin customSkin;
	/// <summary>
	/// Font style for the three totals at the top of the window. OnGUI resizes it on every pass.
	/// </summary>
	private GUIStyle style = new GUIStyle();
	/// <summary>
	/// Font style for the reward numbers printed under each revealed card's icon. It is slightly
	/// smaller and slightly transparent.
	/// </summary>
	private GUIStyle style2 = new GUIStyle();
	/// <summary>
	/// True from the opening click until the closing button. It blocks further opening clicks,
	/// drives the opening animation in Update and makes OnGUI draw the window.
	/// </summary>
	private bool window;
	/// <summary>
	/// Top-row slot states: 1 face down and pickable, 2 the picked card, 3 a card that was not
	/// picked. Start sets all four to 1, so this is the only row pickable at first.
	/// </summary>
	private float A1;
	private float A2;
	private float A3;
	private float A4;
	/// <summary>
	/// Lower-row slot states: 1 locked, 2 pickable, 3 picked, 4 passed over. States 1 and 4 draw
	/// the same texture. A row moves from 1 to 2 when the row above is picked.
	/// </summary>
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
	/// Loop index kept as a field and reused by every shuffle loop. Each loop sets it to 0 before
	/// running, so no value carries over between loops.
	/// </summary>
	private int i;
	/// <summary>
	/// Values revealed in the top row, one per slot. They stay 0 until the first pick, and 0 draws
	/// no overlay. Values 1 to 4 select JBa1 to JBa4.
	/// </summary>
	private int a = 0;
	private int b = 0;
	private int c = 0;
	private int d = 0;
	/// <summary>
	/// Second-row values per slot. 1 means TL1 into TLB1, 2 means JBb1 gold, 3 means JBb2 gold and
	/// 4 means ZS1.
	/// </summary>
	private int a2 = 0;
	private int b2 = 0;
	private int c2 = 0;
	private int d2 = 0;
	/// <summary>
	/// Third-row values per slot, with the same coding as the second row but paying TL2, JBc1, JBc2
	/// and ZS2.
	/// </summary>
	private int a3 = 0;
	private int b3 = 0;
	private int c3 = 0;
	private int d3 = 0;
	/// <summary>
	/// Fourth-row values per slot, paying TL3, JBd1, JBd2 and ZS3. Setting these is what ends the
	/// draw.
	/// </summary>
	private int a4 = 0;
	private int b4 = 0;
	private int c4 = 0;
	private int d4 = 0;
	/// <summary>
	/// Gold paid in the top row for values 1 to 4. For example, a picked value of 3 adds 30 to JB.
	/// </summary>
	private static int JBa1 = 20;
	private static int JBa2 = 25;
	private static int JBa3 = 30;
	private static int JBa4 = 35;
	/// <summary>
	/// Gold paid for values 2 and 3 in rows two (b), three (c) and four (d). For example, value 3
	/// in row four adds JBd2, which is 40.
	/// </summary>
	private static int JBb1 = 25;
	private static int JBb2 = 30;
	private static int JBc1 = 30;
	private static int JBc2 = 35;
	private static int JBd1 = 35;
	private static int JBd2 = 40;
	/// <summary>
	/// Amounts added to ZS for value 4 in rows two, three and four. They rise by row: 55, 68, 85.
	/// </summary>
	private static int ZS1 = 55;
	private static int ZS2 = 68;
	private static int ZS3 = 85;
	/// <summary>
	/// Amounts added to TLB1, TLB2 and TLB5 for value 1 in rows two, three and four. With the label
	/// weights 1, 2 and 5, these count as 6, 14 and 15.
	/// </summary>
	private static int TL1 = 6;
	private static int TL2 = 7;
	private static int TL3 = 3;
	/// <summary>
	/// Pool of values reshuffled in place on every pick. It needs at least four entries, because
	/// indexes 0 to 3 are read each time. Entries 1 to 4 produce rewards and overlays; any other
	/// value shows and adds nothing.
	/// </summary>
	public int[] cards;
	/// <summary>
	/// Sound sources for opening, gold, the value-4 reward and the end of the draw, among others.
	/// Update copies the shared effects volume into those it lists on every frame.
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
	/// Sets up a fresh draw. The statics are zeroed here because they survive from any earlier
	/// instance. All sixteen slots are set to state 1, which makes only the top row pickable.
	/// </summary>
	private void Start()
	{
		JB = 0;
		ZS = 0;
		TLB1 = 0;
		TLB2 = 0;
		TLB5 = 0;
		TZCJ08.wind = 0;
		this.A1 = 1f;
		this.A2 = 1f;
		this.A3 = 1f;
		this.A4 = 1f;
		this.B1 = 1f;
		this.B2 = 1f;
		this.B3 = 1f;
		this.B4 = 1f;
		this.C1 = 1f;
		this.C2 = 1f;
		this.C3 = 1f;
		this.C4 = 1f;
		this.D1 = 1f;
		this.D2 = 1f;
		this.D3 = 1f;
		this.D4 = 1f;
		// The window starts collapsed at mid-screen with zero height. Update grows it from there
		// once the window flag is set.
		this.posy2 = (float)Screen.height / 2f;
		this.scaley2 = 0f;
	}

	private void Update()
	{
		// Runs every frame, so a change to audio00.yinxiao takes effect while sounds are playing.
		// The value is cast to float for AudioSource.volume.
		this.open.volume = (float)audio00.yinxiao;
		this.jb.volume = (float)audio00.yinxiao;
		this.zuanshi.volume = (float)audio00.yinxiao;
		this.bird.volume = (float)audio00.yinxiao;
		this.pig.volume = (float)audio00.yinxiao;
		this.ting.volume = (float)audio00.yinxiao;
		this.gameover.volume = (float)audio00.yinxiao;
		// These steps are fixed fractions of the screen height rather than scaled by deltaTime.
		// They keep running even though the window callback sets Time.timeScale to 0, because
		// Update is still called while time is paused.
		if (this.window)
		{
			if (this.posy2 > 0f)
			{
				// From half the screen height, each frame subtracts height/41.99. For example, at
				// 720 px this is about 17.15 px per frame, so the edge passes zero after 21 frames
				// and stops just below it.
				this.posy2 += (float)(-Screen.height) / 41.99f;
			}
			if (this.scaley2 < (float)Screen.height)
			{
				// Each frame adds height/20.99, which is about 34.3 px at 720 px high. After 21
				// frames the height reaches about 1.0005 screen heights and stops growing, the
				// same frame the top edge reaches zero.
				this.scaley2 += (float)Screen.height / 20.99f;
			}
		}
		// The opening click counts only while the window is closed, startUI.UIHelp is 0 and
		// UIdaoju.BDOpen is exactly 1.
		if (Input.GetMouseButtonDown(0) && !this.window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1f)
		{
			// Converts the mouse's pixel position into world coordinates with the main camera.
			// Only the x and y results are used below.
			Vector3 mouseWorld = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// Hit box of 12 world units on each side of this object's position, with strict
			// bounds. For example, an object at (100, 50) accepts clicks with x in (88, 112) and y
			// in (38, 62).
			if (base.transform.position.x - 12f < mouseWorld.x && mouseWorld.x < base.transform.position.x + 12f && base.transform.position.y - 12f < mouseWorld.y && mouseWorld.y < base.transform.position.y + 12f)
			{
				this.open.Play();
				// Setting window here lets the next OnGUI pass draw the window and lets the next
				// Update start the unfold. The static flag publishes the open state to other
				// scripts.
				this.window = true;
				TZCJ08.wind = 1;
			}
		}
	}

	private void OnGUI()
	{
		// Set on every pass so that both the window and the closing button's "over" style resolve
		// from customSkin.
		GUI.skin = this.customSkin;
		if (this.window)
		{
			// Window id 0 with an empty title. Its rect follows posy2 and scaley2, and window
			// contents are clipped to it, so the grid is uncovered gradually as the window grows.
			GUI.Window(0, new Rect(0f, this.posy2, (float)Screen.width, this.scaley2), this.baodaiWindow, string.Empty);
		}
		// Font sizes follow the current screen height through integer division. For example, at
		// 720 px high the total labels get 20 and the reward numbers get 18.
		this.style.fontSize = Screen.height / 36;
		this.style.normal.textColor = new Color(1f, 1f, 1f, 1f);
		this.style2.fontSize = Screen.height / 38;
		this.style2.normal.textColor = new Color(1f, 1f, 1f, 0.9f);
	}

	/// <summary>
	/// Window callback that draws the whole grid and handles every pick and the closing button. It
	/// runs on each GUI pass while the window is open, so all state changes happen inside GUI
	/// events.
	/// </summary>
	private void baodaiWindow(int windowID)
	{
		// Pauses game time on every pass. Only the closing button sets it back to 1.
		Time.timeScale = 0f;
		GUI.DrawTexture(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), this.bao);
		// Gold and ZS totals are drawn near the top of the window. They update the moment a pick
		// adds to them.
		GUI.Label(new Rect((float)Screen.width / 3.2f, (float)Screen.height * 0.175f, 120f, 80f), JB.ToString(), this.style);
		GUI.Label(new Rect((float)Screen.width / 1.6f, (float)Screen.height * 0.175f, 120f, 80f), ZS.ToString(), this.style);
		// Combined count of the three totals, weighted 1, 2 and 5. For example, one pick of each
		// value-1 reward gives 6 + 7×2 + 3×5 = 35.
		GUI.Label(new Rect((float)Screen.width / 2.2f, (float)Screen.height * 0.22f, 120f, 80f), (TLB1 + TLB2 * 2 + TLB5 * 5).ToString(), this.style);
		// Cards are laid out on a unit u = width/4.2, with slot k (0 to 3) at x = u×(k+0.2). For
		// example, at 840 px wide u is 200, so face-down top-row cards are 170×180 at x = 40, 240,
		// 440, 640.
		if (this.A1 == 1f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardT);
		}
		if (this.A2 == 1f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardT);
		}
		if (this.A3 == 1f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardT);
		}
		if (this.A4 == 1f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardT);
		}
		// The picked top card is drawn one full u square at x = u×(k+0.1), slightly higher than
		// the others. At 840 px wide it spans 20 to 220 around the 40 to 210 face-down card, so it
		// looks enlarged.
		if (this.A1 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.1f, (float)Screen.height * 0.285f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.A2 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.1f, (float)Screen.height * 0.285f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.A3 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.1f, (float)Screen.height * 0.285f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.A4 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.1f, (float)Screen.height * 0.285f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		// Top-row cards that were not picked switch to cardF. This happens for the three slots
		// that pick leaves at state 3.
		if (this.A1 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardF);
		}
		if (this.A2 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardF);
		}
		if (this.A3 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardF);
		}
		if (this.A4 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.3f, ((float)Screen.width / 4.2f) * 0.85f, ((float)Screen.width / 4.2f) * 0.9f), this.cardF);
		}
		// Lower rows draw state 1 (locked) and state 4 (passed over) with the same cardF texture,
		// in 0.8u squares.
		if (this.B1 == 1f || this.B1 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.B2 == 1f || this.B2 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.B3 == 1f || this.B3 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.B4 == 1f || this.B4 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		// State 2 marks the row currently pickable, drawn with cardT at the same 0.8u size.
		if (this.B1 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.B2 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.B3 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.B4 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.44f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		// The picked card in a lower row is drawn as a full u square, slightly up and left of its
		// slot, like the top row.
		if (this.B1 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.1f, (float)Screen.height * 0.425f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.B2 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.1f, (float)Screen.height * 0.425f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.B3 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.1f, (float)Screen.height * 0.425f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.B4 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.1f, (float)Screen.height * 0.425f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		// Third row, with the same state-to-texture mapping as the second, 0.14 screen heights
		// lower.
		if (this.C1 == 1f || this.C1 == 4f)
		{
			GUI.DrawTexture(new Rect((float)(Screen.width / 4) * 0.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.C2 == 1f || this.C2 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.C3 == 1f || this.C3 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.C4 == 1f || this.C4 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.C1 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.C2 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.C3 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.C4 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.58f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.C1 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.1f, (float)Screen.height * 0.56f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.C2 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.1f, (float)Screen.height * 0.56f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.C3 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.1f, (float)Screen.height * 0.56f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.C4 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.1f, (float)Screen.height * 0.56f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		// Bottom row, with the same mapping. Its rows sit at 0.72 of the screen height for cards
		// and 0.7 for the enlarged picked card.
		if (this.D1 == 1f || this.D1 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.D2 == 1f || this.D2 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.D3 == 1f || this.D3 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.D4 == 1f || this.D4 == 4f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardF);
		}
		if (this.D1 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.D2 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.D3 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.D4 == 2f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.2f, (float)Screen.height * 0.72f, ((float)Screen.width / 4.2f) * 0.8f, ((float)Screen.width / 4.2f) * 0.8f), this.cardT);
		}
		if (this.D1 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.1f, (float)Screen.height * 0.7f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.D2 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.1f, (float)Screen.height * 0.7f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.D3 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.1f, (float)Screen.height * 0.7f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		if (this.D4 == 3f)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.1f, (float)Screen.height * 0.7f, (float)Screen.width / 4.2f, (float)Screen.width / 4.2f), this.cardOpen);
		}
		// Top-row reward overlays. An overlay is drawn for any slot whose value is not 0, so after
		// a pick all four slots show what they held, not just the picked one. The icon sits at
		// u×(k+0.44), and its number sits 0.06 screen heights lower.
		if (this.a == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa1.ToString(), this.style2);
		}
		if (this.a == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa2.ToString(), this.style2);
		}
		if (this.a == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa3.ToString(), this.style2);
		}
		if (this.a == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa4.ToString(), this.style2);
		}
		// Second slot of the top row, using the same value-to-amount table shifted one u to the
		// right.
		if (this.b == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa1.ToString(), this.style2);
		}
		if (this.b == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa2.ToString(), this.style2);
		}
		if (this.b == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa3.ToString(), this.style2);
		}
		if (this.b == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa4.ToString(), this.style2);
		}
		// Third slot of the top row, shifted two u to the right.
		if (this.c == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa1.ToString(), this.style2);
		}
		if (this.c == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa2.ToString(), this.style2);
		}
		if (this.c == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa3.ToString(), this.style2);
		}
		if (this.c == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa4.ToString(), this.style2);
		}
		// Fourth slot of the top row, shifted three u to the right.
		if (this.d == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa1.ToString(), this.style2);
		}
		if (this.d == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa2.ToString(), this.style2);
		}
		if (this.d == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa3.ToString(), this.style2);
		}
		if (this.d == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.32f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.38f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBa4.ToString(), this.style2);
		}
		// Second-row overlays. Value 1 shows the first stamina icon with TL1, and its number is
		// nudged right to 0.52u. Values 2 and 3 show gold amounts, and value 4 shows ZSText with
		// ZS1.
		if (this.a2 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi1Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL1.ToString(), this.style2);
		}
		if (this.a2 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb1.ToString(), this.style2);
		}
		if (this.a2 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb2.ToString(), this.style2);
		}
		if (this.a2 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS1.ToString(), this.style2);
		}
		// Slot two of the second row, with the same mapping one u to the right.
		if (this.b2 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi1Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL1.ToString(), this.style2);
		}
		if (this.b2 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb1.ToString(), this.style2);
		}
		if (this.b2 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb2.ToString(), this.style2);
		}
		if (this.b2 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS1.ToString(), this.style2);
		}
		// Slot three of the second row.
		if (this.c2 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi1Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL1.ToString(), this.style2);
		}
		if (this.c2 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb1.ToString(), this.style2);
		}
		if (this.c2 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb2.ToString(), this.style2);
		}
		if (this.c2 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS1.ToString(), this.style2);
		}
		// Slot four of the second row.
		if (this.d2 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi1Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL1.ToString(), this.style2);
		}
		if (this.d2 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb1.ToString(), this.style2);
		}
		if (this.d2 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBb2.ToString(), this.style2);
		}
		if (this.d2 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.46f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.52f, (float)Screen.height * 0.51f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS1.ToString(), this.style2);
		}
		// Third-row overlays, with the same layout 0.14 screen heights lower. Here value 1 shows
		// TiLi2Texture with TL2, and value 4 shows ZS2.
		if (this.a3 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi2Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL2.ToString(), this.style2);
		}
		if (this.a3 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc1.ToString(), this.style2);
		}
		if (this.a3 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc2.ToString(), this.style2);
		}
		if (this.a3 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS2.ToString(), this.style2);
		}
		// Slot two of the third row.
		if (this.b3 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi2Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL2.ToString(), this.style2);
		}
		if (this.b3 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc1.ToString(), this.style2);
		}
		if (this.b3 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc2.ToString(), this.style2);
		}
		if (this.b3 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS2.ToString(), this.style2);
		}
		// Slot three of the third row.
		if (this.c3 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi2Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL2.ToString(), this.style2);
		}
		if (this.c3 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc1.ToString(), this.style2);
		}
		if (this.c3 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc2.ToString(), this.style2);
		}
		if (this.c3 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS2.ToString(), this.style2);
		}
		// Slot four of the third row.
		if (this.d3 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi2Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL2.ToString(), this.style2);
		}
		if (this.d3 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc1.ToString(), this.style2);
		}
		if (this.d3 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBc2.ToString(), this.style2);
		}
		if (this.d3 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.6f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.52f, (float)Screen.height * 0.65f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS2.ToString(), this.style2);
		}
		// Fourth-row overlays. Value 1 shows TiLi5Texture with TL3, values 2 and 3 show JBd1 and
		// JBd2, and value 4 shows ZS3.
		if (this.a4 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi5Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.52f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL3.ToString(), this.style2);
		}
		if (this.a4 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd1.ToString(), this.style2);
		}
		if (this.a4 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd2.ToString(), this.style2);
		}
		if (this.a4 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 0.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS3.ToString(), this.style2);
		}
		// Slot two of the fourth row.
		if (this.b4 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi5Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.52f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL3.ToString(), this.style2);
		}
		if (this.b4 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd1.ToString(), this.style2);
		}
		if (this.b4 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd2.ToString(), this.style2);
		}
		if (this.b4 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 1.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS3.ToString(), this.style2);
		}
		// Slot three of the fourth row.
		if (this.c4 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi5Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.52f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL3.ToString(), this.style2);
		}
		if (this.c4 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd1.ToString(), this.style2);
		}
		if (this.c4 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd2.ToString(), this.style2);
		}
		if (this.c4 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 2.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS3.ToString(), this.style2);
		}
		// Slot four of the fourth row.
		if (this.d4 == 1)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.TiLi5Texture);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.52f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), TL3.ToString(), this.style2);
		}
		if (this.d4 == 2)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd1.ToString(), this.style2);
		}
		if (this.d4 == 3)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.JBText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), JBd2.ToString(), this.style2);
		}
		if (this.d4 == 4)
		{
			GUI.DrawTexture(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.74f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), this.ZSText);
			GUI.Label(new Rect(((float)Screen.width / 4.2f) * 3.44f, (float)Screen.height * 0.79f, (float)(Screen.width / 4) * 0.3f, (float)(Screen.width / 4) * 0.3f), ZS3.ToString(), this.style2);
		}
		// Each card has an invisible button, with an empty label and the skin's default button
		// style, placed on a width/4 grid. GUI.Button is evaluated first in the condition, so the
		// button is always laid out and takes clicks, but it acts only while the slot is pickable.
		// At 840 px wide this one is 199.5×189 at x 29.4.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 0.14f, (float)Screen.height * 0.3f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.9f), string.Empty) && this.A1 == 1f)
		{
			// Swaps each position with a random index from the whole array. Random.Range's integer
			// form excludes its upper bound, so every index stays in range. The array is changed
			// in place, so the next pick shuffles this new order.
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num = this.cards[this.i];
				int num2 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num2];
				this.cards[num2] = num;
			}
			// Slot k of the row takes cards[k]. All four values are set together, which makes the
			// overlay code reveal the entire row at once.
			this.a = this.cards[0];
			this.b = this.cards[1];
			this.c = this.cards[2];
			this.d = this.cards[3];
			// The picked slot goes to 2 and the other top slots to 3. This makes this button and
			// its three neighbours inactive. Setting every second-row slot to 2 makes that row
			// pickable.
			this.A1 = 2f;
			this.A2 = 3f;
			this.A3 = 3f;
			this.A4 = 3f;
			this.B1 = 2f;
			this.B2 = 2f;
			this.B3 = 2f;
			this.B4 = 2f;
			// Pays the amount for the picked slot's own value. For example, if a is 4 after the
			// shuffle, JB grows by 35. The gold sound then plays whatever the value.
			if (this.a == 1)
			{
				JB += JBa1;
			}
			if (this.a == 2)
			{
				JB += JBa2;
			}
			if (this.a == 3)
			{
				JB += JBa3;
			}
			if (this.a == 4)
			{
				JB += JBa4;
			}
			this.jb.Play();
		}
		// Picking the second top card follows the same steps, but marks A2 as picked and reads the
		// reward from b.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 1.14f, (float)Screen.height * 0.3f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.9f), string.Empty) && this.A2 == 1f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num3 = this.cards[this.i];
				int num4 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num4];
				this.cards[num4] = num3;
			}
			this.a = this.cards[0];
			this.b = this.cards[1];
			this.c = this.cards[2];
			this.d = this.cards[3];
			this.A2 = 2f;
			this.A1 = 3f;
			this.A3 = 3f;
			this.A4 = 3f;
			this.B1 = 2f;
			this.B2 = 2f;
			this.B3 = 2f;
			this.B4 = 2f;
			if (this.b == 1)
			{
				JB += JBa1;
			}
			if (this.b == 2)
			{
				JB += JBa2;
			}
			if (this.b == 3)
			{
				JB += JBa3;
			}
			if (this.b == 4)
			{
				JB += JBa4;
			}
			this.jb.Play();
		}
		// Third top card: A3 becomes the picked slot, and the reward comes from c.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 2.14f, (float)Screen.height * 0.3f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.9f), string.Empty) && this.A3 == 1f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num5 = this.cards[this.i];
				int num6 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num6];
				this.cards[num6] = num5;
			}
			this.a = this.cards[0];
			this.b = this.cards[1];
			this.c = this.cards[2];
			this.d = this.cards[3];
			this.A3 = 2f;
			this.A1 = 3f;
			this.A2 = 3f;
			this.A4 = 3f;
			this.B1 = 2f;
			this.B2 = 2f;
			this.B3 = 2f;
			this.B4 = 2f;
			if (this.c == 1)
			{
				JB += JBa1;
			}
			if (this.c == 2)
			{
				JB += JBa2;
			}
			if (this.c == 3)
			{
				JB += JBa3;
			}
			if (this.c == 4)
			{
				JB += JBa4;
			}
			this.jb.Play();
		}
		// Fourth top card: A4 becomes the picked slot, and the reward comes from d.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 3.14f, (float)Screen.height * 0.3f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.9f), string.Empty) && this.A4 == 1f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num7 = this.cards[this.i];
				int num8 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num8];
				this.cards[num8] = num7;
			}
			this.a = this.cards[0];
			this.b = this.cards[1];
			this.c = this.cards[2];
			this.d = this.cards[3];
			this.A4 = 2f;
			this.A1 = 3f;
			this.A2 = 3f;
			this.A3 = 3f;
			this.B1 = 2f;
			this.B2 = 2f;
			this.B3 = 2f;
			this.B4 = 2f;
			if (this.d == 1)
			{
				JB += JBa1;
			}
			if (this.d == 2)
			{
				JB += JBa2;
			}
			if (this.d == 3)
			{
				JB += JBa3;
			}
			if (this.d == 4)
			{
				JB += JBa4;
			}
			this.jb.Play();
		}
		// Second-row pick, active only once the top row has set B1 to 2. The shuffle fills a2 to
		// d2, the picked slot becomes 3, its neighbours become 4 and the third row is unlocked.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 0.14f, (float)Screen.height * 0.44f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.B1 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num9 = this.cards[this.i];
				int num10 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num10];
				this.cards[num10] = num9;
			}
			this.a2 = this.cards[0];
			this.b2 = this.cards[1];
			this.c2 = this.cards[2];
			this.d2 = this.cards[3];
			this.B1 = 3f;
			this.B2 = 4f;
			this.B3 = 4f;
			this.B4 = 4f;
			this.C1 = 2f;
			this.C2 = 2f;
			this.C3 = 2f;
			this.C4 = 2f;
			// A value-1 result adds TL1 to TLB1 without playing any sound. The gold and value-4
			// results below play their own sounds.
			if (this.a2 == 1)
			{
				TLB1 += TL1;
			}
			if (this.a2 == 2)
			{
				JB += JBb1;
				this.jb.Play();
			}
			if (this.a2 == 3)
			{
				JB += JBb2;
				this.jb.Play();
			}
			// Value 4 adds ZS1, which is 55, and plays the zuanshi sound instead of the gold one.
			if (this.a2 == 4)
			{
				ZS += ZS1;
				this.zuanshi.Play();
			}
		}
		// Second slot of the second row. B2 becomes picked, and the reward comes from b2.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 1.14f, (float)Screen.height * 0.44f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.B2 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num11 = this.cards[this.i];
				int num12 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num12];
				this.cards[num12] = num11;
			}
			this.a2 = this.cards[0];
			this.b2 = this.cards[1];
			this.c2 = this.cards[2];
			this.d2 = this.cards[3];
			this.B2 = 3f;
			this.B1 = 4f;
			this.B3 = 4f;
			this.B4 = 4f;
			this.C1 = 2f;
			this.C2 = 2f;
			this.C3 = 2f;
			this.C4 = 2f;
			if (this.b2 == 1)
			{
				TLB1 += TL1;
			}
			if (this.b2 == 2)
			{
				JB += JBb1;
				this.jb.Play();
			}
			if (this.b2 == 3)
			{
				JB += JBb2;
				this.jb.Play();
			}
			if (this.b2 == 4)
			{
				ZS += ZS1;
				this.zuanshi.Play();
			}
		}
		// Third slot of the second row. B3 becomes picked, and the reward comes from c2.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 2.14f, (float)Screen.height * 0.44f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.B3 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num13 = this.cards[this.i];
				int num14 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num14];
				this.cards[num14] = num13;
			}
			this.a2 = this.cards[0];
			this.b2 = this.cards[1];
			this.c2 = this.cards[2];
			this.d2 = this.cards[3];
			this.B3 = 3f;
			this.B1 = 4f;
			this.B2 = 4f;
			this.B4 = 4f;
			this.C1 = 2f;
			this.C2 = 2f;
			this.C3 = 2f;
			this.C4 = 2f;
			if (this.c2 == 1)
			{
				TLB1 += TL1;
			}
			if (this.c2 == 2)
			{
				JB += JBb1;
				this.jb.Play();
			}
			if (this.c2 == 3)
			{
				JB += JBb2;
				this.jb.Play();
			}
			if (this.c2 == 4)
			{
				ZS += ZS1;
				this.zuanshi.Play();
			}
		}
		// Fourth slot of the second row. B4 becomes picked, and the reward comes from d2.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 3.14f, (float)Screen.height * 0.44f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.B4 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num15 = this.cards[this.i];
				int num16 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num16];
				this.cards[num16] = num15;
			}
			this.a2 = this.cards[0];
			this.b2 = this.cards[1];
			this.c2 = this.cards[2];
			this.d2 = this.cards[3];
			this.B4 = 3f;
			this.B1 = 4f;
			this.B2 = 4f;
			this.B3 = 4f;
			this.C1 = 2f;
			this.C2 = 2f;
			this.C3 = 2f;
			this.C4 = 2f;
			if (this.d2 == 1)
			{
				TLB1 += TL1;
			}
			if (this.d2 == 2)
			{
				JB += JBb1;
				this.jb.Play();
			}
			if (this.d2 == 3)
			{
				JB += JBb2;
				this.jb.Play();
			}
			if (this.d2 == 4)
			{
				ZS += ZS1;
				this.zuanshi.Play();
			}
		}
		// Third-row pick, active only after a second-row pick set C1 to 2. The shuffle fills a3 to
		// d3, and the bottom row is unlocked. Value 1 adds TL2, values 2 and 3 add JBc1 or JBc2,
		// and value 4 adds ZS2.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 0.14f, (float)Screen.height * 0.58f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.C1 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num17 = this.cards[this.i];
				int num18 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num18];
				this.cards[num18] = num17;
			}
			this.a3 = this.cards[0];
			this.b3 = this.cards[1];
			this.c3 = this.cards[2];
			this.d3 = this.cards[3];
			this.C1 = 3f;
			this.C2 = 4f;
			this.C3 = 4f;
			this.C4 = 4f;
			this.D1 = 2f;
			this.D2 = 2f;
			this.D3 = 2f;
			this.D4 = 2f;
			if (this.a3 == 1)
			{
				TLB2 += TL2;
			}
			if (this.a3 == 2)
			{
				JB += JBc1;
				this.jb.Play();
			}
			if (this.a3 == 3)
			{
				JB += JBc2;
				this.jb.Play();
			}
			if (this.a3 == 4)
			{
				ZS += ZS2;
				this.zuanshi.Play();
			}
		}
		// Second slot of the third row. The reward comes from b3.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 1.14f, (float)Screen.height * 0.58f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.C2 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num19 = this.cards[this.i];
				int num20 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num20];
				this.cards[num20] = num19;
			}
			this.a3 = this.cards[0];
			this.b3 = this.cards[1];
			this.c3 = this.cards[2];
			this.d3 = this.cards[3];
			this.C2 = 3f;
			this.C1 = 4f;
			this.C3 = 4f;
			this.C4 = 4f;
			this.D1 = 2f;
			this.D2 = 2f;
			this.D3 = 2f;
			this.D4 = 2f;
			if (this.b3 == 1)
			{
				TLB2 += TL2;
			}
			if (this.b3 == 2)
			{
				JB += JBc1;
				this.jb.Play();
			}
			if (this.b3 == 3)
			{
				JB += JBc2;
				this.jb.Play();
			}
			if (this.b3 == 4)
			{
				ZS += ZS2;
				this.zuanshi.Play();
			}
		}
		// Third slot of the third row. The reward comes from c3.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 2.14f, (float)Screen.height * 0.58f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.C3 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num21 = this.cards[this.i];
				int num22 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num22];
				this.cards[num22] = num21;
			}
			this.a3 = this.cards[0];
			this.b3 = this.cards[1];
			this.c3 = this.cards[2];
			this.d3 = this.cards[3];
			this.C3 = 3f;
			this.C1 = 4f;
			this.C2 = 4f;
			this.C4 = 4f;
			this.D1 = 2f;
			this.D2 = 2f;
			this.D3 = 2f;
			this.D4 = 2f;
			if (this.c3 == 1)
			{
				TLB2 += TL2;
			}
			if (this.c3 == 2)
			{
				JB += JBc1;
				this.jb.Play();
			}
			if (this.c3 == 3)
			{
				JB += JBc2;
				this.jb.Play();
			}
			if (this.c3 == 4)
			{
				ZS += ZS2;
				this.zuanshi.Play();
			}
		}
		// Fourth slot of the third row. The reward comes from d3.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 3.14f, (float)Screen.height * 0.58f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.C4 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num23 = this.cards[this.i];
				int num24 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num24];
				this.cards[num24] = num23;
			}
			this.a3 = this.cards[0];
			this.b3 = this.cards[1];
			this.c3 = this.cards[2];
			this.d3 = this.cards[3];
			this.C4 = 3f;
			this.C1 = 4f;
			this.C2 = 4f;
			this.C3 = 4f;
			this.D1 = 2f;
			this.D2 = 2f;
			this.D3 = 2f;
			this.D4 = 2f;
			if (this.d3 == 1)
			{
				TLB2 += TL2;
			}
			if (this.d3 == 2)
			{
				JB += JBc1;
				this.jb.Play();
			}
			if (this.d3 == 3)
			{
				JB += JBc2;
				this.jb.Play();
			}
			if (this.d3 == 4)
			{
				ZS += ZS2;
				this.zuanshi.Play();
			}
		}
		// Bottom-row pick, active only after a third-row pick. No further row is unlocked.
		// Instead, over is set so the closing button appears on the next pass.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 0.14f, (float)Screen.height * 0.72f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.D1 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num25 = this.cards[this.i];
				int num26 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num26];
				this.cards[num26] = num25;
			}
			this.a4 = this.cards[0];
			this.b4 = this.cards[1];
			this.c4 = this.cards[2];
			this.d4 = this.cards[3];
			this.D1 = 3f;
			this.D2 = 4f;
			this.D3 = 4f;
			this.D4 = 4f;
			// Over is set before the reward check, so the draw can be closed even if the value
			// falls outside 1 to 4.
			this.over = true;
			// Every value from 1 to 4 plays the gameover sound. Value 1 adds TL3 to TLB5 with no
			// other sound.
			if (this.a4 == 1)
			{
				TLB5 += TL3;
				this.gameover.Play();
			}
			if (this.a4 == 2)
			{
				JB += JBd1;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.a4 == 3)
			{
				JB += JBd2;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.a4 == 4)
			{
				ZS += ZS3;
				this.zuanshi.Play();
				this.gameover.Play();
			}
		}
		// Second slot of the bottom row. The reward comes from b4.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 1.14f, (float)Screen.height * 0.72f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.D2 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num27 = this.cards[this.i];
				int num28 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num28];
				this.cards[num28] = num27;
			}
			this.a4 = this.cards[0];
			this.b4 = this.cards[1];
			this.c4 = this.cards[2];
			this.d4 = this.cards[3];
			this.D2 = 3f;
			this.D1 = 4f;
			this.D3 = 4f;
			this.D4 = 4f;
			this.over = true;
			if (this.b4 == 1)
			{
				TLB5 += TL3;
				this.gameover.Play();
			}
			if (this.b4 == 2)
			{
				JB += JBd1;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.b4 == 3)
			{
				JB += JBd2;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.b4 == 4)
			{
				ZS += ZS3;
				this.zuanshi.Play();
				this.gameover.Play();
			}
		}
		// Third slot of the bottom row. The reward comes from c4.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 2.14f, (float)Screen.height * 0.72f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.D3 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num29 = this.cards[this.i];
				int num30 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num30];
				this.cards[num30] = num29;
			}
			this.a4 = this.cards[0];
			this.b4 = this.cards[1];
			this.c4 = this.cards[2];
			this.d4 = this.cards[3];
			this.D3 = 3f;
			this.D1 = 4f;
			this.D2 = 4f;
			this.D4 = 4f;
			this.over = true;
			if (this.c4 == 1)
			{
				TLB5 += TL3;
				this.gameover.Play();
			}
			if (this.c4 == 2)
			{
				JB += JBd1;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.c4 == 3)
			{
				JB += JBd2;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.c4 == 4)
			{
				ZS += ZS3;
				this.zuanshi.Play();
				this.gameover.Play();
			}
		}
		// Fourth slot of the bottom row. The reward comes from d4.
		if (GUI.Button(new Rect((float)(Screen.width / 4) * 3.14f, (float)Screen.height * 0.72f, (float)(Screen.width / 4) * 0.95f, (float)(Screen.width / 4) * 0.8f), string.Empty) && this.D4 == 2f)
		{
			for (this.i = 0; this.i < this.cards.Length; this.i++)
			{
				int num31 = this.cards[this.i];
				int num32 = Random.Range(0, this.cards.Length);
				this.cards[this.i] = this.cards[num32];
				this.cards[num32] = num31;
			}
			this.a4 = this.cards[0];
			this.b4 = this.cards[1];
			this.c4 = this.cards[2];
			this.d4 = this.cards[3];
			this.D4 = 3f;
			this.D1 = 4f;
			this.D2 = 4f;
			this.D3 = 4f;
			this.over = true;
			if (this.d4 == 1)
			{
				TLB5 += TL3;
				this.gameover.Play();
			}
			if (this.d4 == 2)
			{
				JB += JBd1;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.d4 == 3)
			{
				JB += JBd2;
				this.jb.Play();
				this.gameover.Play();
			}
			if (this.d4 == 4)
			{
				ZS += ZS3;
				this.zuanshi.Play();
				this.gameover.Play();
			}
		}
		// The over flag comes first in the condition, so this button does not exist until a bottom
		// card is picked. It uses the skin's "over" style and sits near the bottom centre, half
		// the screen wide.
		if (this.over && GUI.Button(new Rect((float)Screen.width / 3.8f, (float)Screen.height / 1.12f, (float)Screen.width / 2f, (float)Screen.width / 6.8f), string.Empty, GUI.skin.GetStyle("over")))
		{
			// Restores normal time. This is the only place in this script that undoes the pause
			// set on every window pass.
			Time.timeScale = 1f;
			// Collapses the window state so nothing more is drawn. The static wind flag is cleared
			// below for other scripts.
			this.posy2 = (float)Screen.height / 1.8f;
			this.scaley2 = 0f;
			this.window = false;
			// Signals completion through guanTiaoZhan.ChouJiangOver for code elsewhere that checks
			// it.
			guanTiaoZhan.ChouJiangOver = true;
			// Gold is added to save.goldcoin here with no PlayerPrefs write in this method. The
			// three updates below also store their new values with PlayerPrefs.SetInt under the
			// keys shown.
			save.goldcoin += JB;
			save.zs += ZS;
			PlayerPrefs.SetInt("zs", save.zs);
			save.TiLiBao1 += TLB1;
			PlayerPrefs.SetInt("TiLiBao1", save.TiLiBao1);
			save.TiLiBao2 += TLB2;
			PlayerPrefs.SetInt("TiLiBao2", save.TiLiBao2);
			save.TiLiBao5 += TLB5;
			PlayerPrefs.SetInt("TiLiBao5", save.TiLiBao5);
			// Zeroes the shared statics after they are transferred, so another instance cannot add
			// the same rewards twice. Start also clears them.
			TZCJ08.wind = 0;
			JB = 0;
			ZS = 0;
			TLB1 = 0;
			TLB2 = 0;
			TLB5 = 0;
			// Removes this object and, with it, the click area. A new draw needs a new instance.
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
