/*
 * Runs a one-time, four-row card draw in a full-screen IMGUI window that slides open when the
 * player clicks near this object. Update detects the click and animates the window rect, and
 * baodaiWindow, hosted by OnGUI, draws the cards and rewards and handles the picks. Rows unlock
 * from top to bottom. Each pick reshuffles the shared cards array, reveals all four values of its
 * row, adds the chosen reward to static tallies and enables the next row. After the last row, a
 * closing button moves the tallies into the save fields, writes the zs and TiLiBao totals to
 * PlayerPrefs, restores time and destroys the object.
 */
using UnityEngine;

/// <summary>
/// All draw state lives in per-instance fields, except the tallies and wind, which are static. The
/// closing path destroys the game object, and window stays true until then, so each instance runs
/// the draw at most once.
/// </summary>
public class TZCJ03 : MonoBehaviour
{
    /// <summary>
    /// Set to 1 when the window opens and back to 0 when it closes, and Start also zeroes it.
    /// Because it is public and static, any script can read it without holding a reference to this
    /// component.
    /// </summary>
    public static int wind;
    /// <summary>
    /// posy2 is the window's top edge and scaley2 is its height, both in screen pixels. While the
    /// window is open, Update moves posy2 toward 0 and scaley2 toward Screen.height.
    /// </summary>
    private float posy2, scaley2;
    /// <summary>
    /// window gates the animation and the GUI.Window call, and it blocks new opening clicks in
    /// Update. over becomes true only after a row D pick, and the closing button is drawn only
    /// while it is set.
    /// </summary>
    private bool window, over;
    /// <summary>
    /// style draws the running totals at the top and style2 draws the reward numbers on the cards.
    /// OnGUI resets their font size and colour on every call, so text size follows the current
    /// screen height.
    /// </summary>
    private GUIStyle style = new GUIStyle();
    private GUIStyle style2 = new GUIStyle();
    /// <summary>
    /// Assigned in the Inspector. cardT, cardOpen and cardF are the three card faces selected by a
    /// slot's state code. bao fills the window background. The other five are icons drawn above a
    /// revealed value.
    /// </summary>
    public Texture bao, cardT, cardOpen, cardF, JBText, ZSText, TiLi1Texture, TiLi2Texture, TiLi5Texture;
    /// <summary>
    /// Running tallies for the current draw. They are static, so they outlive this component. Start
    /// and the closing path both zero them, so one draw's totals do not carry into the next.
    /// </summary>
    private static int JB, ZS, TLB1, TLB2, TLB5;
    /// <summary>
    /// Reward table. In row A, card values 1 to 4 pay JBa1 to JBa4 into JB. In rows B, C and D,
    /// value 1 adds a pack count (TL1, TL2 or TL3), values 2 and 3 add a JB amount, and value 4
    /// adds a ZS amount. For example, value 4 in row C adds ZS2 = 15 to ZS.
    /// </summary>
    private static int JBa1 = 15, JBa2 = 20, JBa3 = 25, JBa4 = 30, JBb1 = 20, JBb2 = 25, JBc1 = 25, JBc2 = 30, JBd1 = 30, JBd2 = 35, ZS1 = 8, ZS2 = 15, ZS3 = 22, TL1 = 4, TL2 = 4, TL3 = 2;
    public GUISkin customSkin;
    /// <summary>
    /// One state code per slot, for rows A to D and columns 1 to 4. Row A uses 1 for pickable, 2
    /// for chosen and 3 for not chosen. Rows B to D use 1 for locked, 2 for pickable, 3 for chosen
    /// and 4 for not chosen. They are floats compared with ==, but the code only ever assigns whole
    /// numbers to them.
    /// </summary>
    private float A1, A2, A3, A4, B1, B2, B3, B4, C1, C2, C3, C4, D1, D2, D3, D4;
    /// <summary>
    /// i is the shuffle loop index, kept as a field. a to d hold the four values revealed in row A,
    /// a2 to d2 those in row B, a3 to d3 those in row C, and a4 to d4 those in row D. They start at
    /// 0, which matches no overlay, so nothing is drawn over a row until it is picked.
    /// </summary>
    private int i, a, b, c, d, a2, b2, c2, d2, a3, b3, c3, d3, a4, b4, c4, d4;
    /// <summary>
    /// Assigned in the Inspector and shuffled in place on every pick. It needs at least four
    /// entries, because indices 0 to 3 are read after each shuffle. Only values 1 to 4 produce a
    /// reward or an overlay; any other value leaves its slot blank and pays nothing.
    /// </summary>
    public int[] cards;
    /// <summary>
    /// Sound sources assigned in the Inspector. open plays on the opening click, jb plays on JB
    /// rewards, zuanshi plays on ZS rewards, and gameover plays on any valid row D pick.
    /// </summary>
    public AudioSource open, jb, zuanshi, TiLi, bird, pig, ting, gameover;
    // Use this for initialization
    void Start()
    {
        // Zeroes the static tallies and wind at start, because static values persist from any
        // earlier instance of this component.
        JB = 0;
        ZS = 0;
        TLB1 = 0;
        TLB2 = 0;
        TLB5 = 0;
        wind = 0;

        // All sixteen slots start at 1. In row A that code means pickable. In rows B to D it means
        // locked and drawn as cardF, so at first only row A accepts a click.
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

        // The window starts as a zero-height strip at mid-screen. Each frame the top edge moves up
        // by Screen.height / 41.99 while the height grows by Screen.height / 20.99, so the bottom
        // edge moves down by roughly the same amount and the window opens outward from the middle.
        posy2 = Screen.height / 2f;
        scaley2 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // audio00.yinxiao is read every frame, so a change to it elsewhere reaches these sources
        // within one frame.
        open.volume = audio00.yinxiao;
        jb.volume = audio00.yinxiao;
        zuanshi.volume = audio00.yinxiao;
        bird.volume = audio00.yinxiao;
        pig.volume = audio00.yinxiao;
        ting.volume = audio00.yinxiao;
        gameover.volume = audio00.yinxiao;
        // The animation steps are fixed per frame rather than scaled by Time.deltaTime. They
        // therefore keep advancing after baodaiWindow sets Time.timeScale to 0, because Update
        // still runs while time is stopped.
        if (window)
        {
            if (posy2 > 0)
            {
                // Worked example at Screen.height 720: posy2 starts at 360 and drops by about
                // 17.15 per frame, so it passes 0 on frame 21. scaley2 grows by about 34.30 per
                // frame and passes 720 on frame 21 as well. The ratios are the same for any
                // height. Both values end slightly past their targets, because each check runs
                // before its step.
                posy2 += -Screen.height / 41.99f;
            }
            if (scaley2 < Screen.height)
            {
                scaley2 += Screen.height / 20.99f;
            }
        }
        // Only a left-button press on the frame it goes down counts. It opens the board only if
        // the window is not already open and the static flags on startUI and UIdaoju hold the
        // values tested here.
        if (Input.GetMouseButtonDown(0) && !window && startUI.UIHelp == 0 && UIdaoju.BDOpen == 1)
        {
            // Converts the cursor to world space with the main camera. Only x and y are compared
            // below, so the resulting z value does not matter.
            Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // The hit box is a 24 by 24 world-unit square centred on this object. Its edges use
            // strict comparisons, so a point exactly 12 units away misses.
            if (transform.position.x - 12 < pos.x && pos.x < transform.position.x + 12)
            {
                if (transform.position.y - 12 < pos.y && pos.y < transform.position.y + 12)
                {
                    open.Play();
                    // Setting window starts the slide-in in Update and makes OnGUI show the window
                    // on its next pass. It also blocks any further opening click.
                    window = true;
                    wind = 1;
                }
            }
        }
    }

    /// <summary>
    /// Unity can call this several times per frame, for layout and for each input event, so the
    /// window function and its buttons run that often. GUI.Button reports true only on the event
    /// that completes a click.
    /// </summary>
    void OnGUI()
    {
        // customSkin supplies the look of the buttons and the style named "over" that the closing
        // button looks up.
        GUI.skin = customSkin;
        if (window)
        {
            // Uses window id 0 and an empty title. The rect uses the animated top and height, and
            // content drawn in window space is clipped to it until scaley2 reaches full height.
            GUI.Window(0, new Rect(0, posy2, Screen.width, scaley2), baodaiWindow, string.Empty);
        }
        // Font sizes scale with screen height using integer division. At a height of 720 pixels,
        // style gets 720 / 36 = 20 and style2 gets 720 / 38 = 18.
        style.fontSize = Screen.height / 36;
        style.normal.textColor = new Color(1, 1, 1, 1);

        style2.fontSize = Screen.height / 38;
        // style2 is white at 0.9 alpha, so the card numbers are slightly translucent against the
        // icons.
        style2.normal.textColor = new Color(1, 1, 1, 0.9f);
    }

    /// <summary>
    /// Window callback that draws the board in window-local coordinates and applies every pick. It
    /// draws in a fixed order: card faces, then value overlays, then empty-label pick buttons over
    /// the cards. Items drawn later appear above earlier ones. A pick's state changes show on the
    /// next GUI pass.
    /// </summary>
    void baodaiWindow(int windowID)
    {
        // Pauses game time while the board is on screen. It is set again on every pass and is only
        // restored to 1 by the closing button.
        Time.timeScale = 0;
        // The background spans the full screen size. While the window is still growing, only the
        // part inside its rect is visible.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bao);
        // Shows the current JB and ZS tallies at the top in style. Positions are fractions of the
        // screen size, so the layout scales with resolution.
        GUI.Label(new Rect(Screen.width / 3.2f, Screen.height * 0.175f, 120, 80), JB.ToString(), style);
        GUI.Label(new Rect(Screen.width / 1.6f, Screen.height * 0.175f, 120, 80), ZS.ToString(), style);
        // Shows a weighted pack total: TLB1 counts once, TLB2 twice and TLB5 five times. For
        // example, TLB1 = 4, TLB2 = 4 and TLB5 = 2 display 4 + 8 + 10 = 22.
        GUI.Label(new Rect(Screen.width / 2.2f, Screen.height * 0.22f, 120, 80), (TLB1 + TLB2 * 2 + TLB5 * 5).ToString(), style);
        //-----------------------
        if (A1 == 1)
        {
            // Columns are spaced Screen.width / 4.2 apart at multiples 0 to 3, plus an inset. On
            // an 840-pixel-wide screen one column step is 200 pixels, so this pickable card sits
            // at x = 40 and measures 170 by 180 pixels.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
        }
        if (A2 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
        }
        if (A3 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
        }
        if (A4 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardT);
        }

        if (A1 == 2)
        {
            // The chosen row A card is drawn with cardOpen. Its rect is larger than the face-down
            // slot and shifted left and up, so it stands out from its neighbours.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (A2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (A3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (A4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.285f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }

        if (A1 == 3)
        {
            // Row A cards that were not chosen switch to cardF in the same rect as the pickable
            // face. The row then shows one opened card and three cardF faces.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
        }
        if (A2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
        }
        if (A3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
        }
        if (A4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.3f, Screen.width / 4.2f * 0.85f, Screen.width / 4.2f * 0.9f), cardF);
        }
        //-----------------------
        if (B1 == 1 || B1 == 4)
        {
            // Rows B to D draw cardF for both locked (1) and not-chosen (4) slots, so a row looks
            // the same before it unlocks as its unpicked cards do afterwards.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (B2 == 1 || B2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (B3 == 1 || B3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (B4 == 1 || B4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }

        if (B1 == 2)
        {
            // State 2 marks the slots that accept a click. They switch to cardT, the face row A
            // starts with, which sets the next pickable row apart from the locked ones.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (B2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (B3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (B4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.44f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }

        if (B1 == 3)
        {
            // The chosen row B card uses cardOpen in a rect that is enlarged and nudged up,
            // matching the treatment in row A.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (B2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (B3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (B4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.425f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        //-----------------------
        if (C1 == 1 || C1 == 4)
        {
            // Row C repeats row B's three face rules one step lower, at 0.58 of the screen height.
            GUI.DrawTexture(new Rect(Screen.width / 4 * 0.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (C2 == 1 || C2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (C3 == 1 || C3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (C4 == 1 || C4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }

        if (C1 == 2)
        {
            // Row C slots show cardT as soon as a row B pick sets them to 2.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (C2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (C3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (C4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.58f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }

        if (C1 == 3)
        {
            // The chosen row C card is drawn with cardOpen, slightly above the row's other faces
            // at 0.56 of the height.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (C2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (C3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (C4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.56f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        //-----------------------
        if (D1 == 1 || D1 == 4)
        {
            // Row D is the last row, at 0.72 of the screen height. A pick here ends the draw.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (D2 == 1 || D2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (D3 == 1 || D3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }
        if (D4 == 1 || D4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardF);
        }

        if (D1 == 2)
        {
            // Row D slots become pickable, and show cardT, after a row C pick.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (D2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (D3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }
        if (D4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.2f, Screen.height * 0.72f, Screen.width / 4.2f * 0.8f, Screen.width / 4.2f * 0.8f), cardT);
        }

        if (D1 == 3)
        {
            // The chosen row D card is drawn with cardOpen in the enlarged rect.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (D2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (D3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        if (D4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.1f, Screen.height * 0.7f, Screen.width / 4.2f, Screen.width / 4.2f), cardOpen);
        }
        //-----------------------
        if (a == 1)
        {
            // Value overlays for row A. Each of a, b, c and d selects the JB amount shown in its
            // column, so after one pick all four columns reveal what they held. For example, a = 3
            // draws JBText and the number JBa3 = 25 over column 1.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
        }
        if (a == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
        }
        if (a == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
        }
        if (a == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
        }
        if (b == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
        }
        if (b == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
        }
        if (b == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
        }
        if (b == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
        }
        if (c == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
        }
        if (c == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
        }
        if (c == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
        }
        if (c == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
        }
        if (d == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa1.ToString(), style2);
        }
        if (d == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa2.ToString(), style2);
        }
        if (d == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa3.ToString(), style2);
        }
        if (d == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.32f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.38f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBa4.ToString(), style2);
        }
        //-----------------------２列
        if (a2 == 1)
        {
            // Row B overlays. Value 1 shows TiLi1Texture with TL1, values 2 and 3 show JBText with
            // JBb1 or JBb2, and value 4 shows ZSText with ZS1. The pack and ZS labels are offset
            // 0.52 column steps instead of 0.44.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
        }
        if (a2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
        }
        if (a2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
        }
        if (a2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
        }
        if (b2 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
        }
        if (b2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
        }
        if (b2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
        }
        if (b2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
        }
        if (c2 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
        }
        if (c2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
        }
        if (c2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
        }
        if (c2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
        }
        if (d2 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi1Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL1.ToString(), style2);
        }
        if (d2 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb1.ToString(), style2);
        }
        if (d2 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBb2.ToString(), style2);
        }
        if (d2 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.46f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.51f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS1.ToString(), style2);
        }
        //-----------------------３列
        if (a3 == 1)
        {
            // Row C overlays use the same value mapping as row B, with TiLi2Texture and TL2, JBc1
            // and JBc2, and ZS2.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
        }
        if (a3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
        }
        if (a3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
        }
        if (a3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
        }
        if (b3 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
        }
        if (b3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
        }
        if (b3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
        }
        if (b3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
        }
        if (c3 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
        }
        if (c3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
        }
        if (c3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
        }
        if (c3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
        }
        if (d3 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi2Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL2.ToString(), style2);
        }
        if (d3 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc1.ToString(), style2);
        }
        if (d3 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBc2.ToString(), style2);
        }
        if (d3 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.6f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.65f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS2.ToString(), style2);
        }
        //-----------------------４列
        if (a4 == 1)
        {
            // Row D overlays use TiLi5Texture with TL3, JBd1 and JBd2, and ZS3. Here the ZS label
            // stays at the icon's left edge, at 0.44 column steps.
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
        }
        if (a4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
        }
        if (a4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
        }
        if (a4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 0.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
        }
        if (b4 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
        }
        if (b4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
        }
        if (b4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
        }
        if (b4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 1.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
        }
        if (c4 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
        }
        if (c4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
        }
        if (c4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
        }
        if (c4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 2.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
        }
        if (d4 == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TiLi5Texture);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.52f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), TL3.ToString(), style2);
        }
        if (d4 == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd1.ToString(), style2);
        }
        if (d4 == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), JBd2.ToString(), style2);
        }
        if (d4 == 4)
        {
            GUI.DrawTexture(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.74f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZSText);
            GUI.Label(new Rect(Screen.width / 4.2f * 3.44f, Screen.height * 0.79f, Screen.width / 4 * 0.3f, Screen.width / 4 * 0.3f), ZS3.ToString(), style2);
        }

        //==================================================================================
        if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "") && A1 == 1)
        {
            // Row A pick, accepted only while A1 is still 1. GUI.Button is evaluated before the
            // state test, so the row A buttons are still drawn after the row is spent but do
            // nothing. This loop swaps each position with a random index from the whole array,
            // reordering cards in place.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            // The first four entries become the values of columns 1 to 4. The overlays reveal all
            // four of them, not just the picked one.
            a = cards[0];
            b = cards[1];
            c = cards[2];
            d = cards[3];

            // Marks column 1 as chosen and the others as not chosen. No row A slot is left at 1,
            // so no further row A pick is accepted.
            A1 = 2;
            A2 = 3;
            A3 = 3;
            A4 = 3;

            // Unlocks row B by setting every slot to its pickable code, 2.
            B1 = 2;
            B2 = 2;
            B3 = 2;
            B4 = 2;

            if (a == 1)
            {
                // The chosen column's value selects the JB amount. For example, a = 2 adds JBa2 =
                // 20. A value outside 1 to 4 adds nothing, but jb still plays below.
                JB += JBa1;
            }
            if (a == 2)
            {
                JB += JBa2;
            }
            if (a == 3)
            {
                JB += JBa3;
            }
            if (a == 4)
            {
                JB += JBa4;
            }
            // Row A always plays jb, because every valid row A value pays JB.
            jb.Play();
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "") && A2 == 1)
        {
            // Column 2 of row A. It uses the same shuffle and reveal as column 1; only the slot
            // marked chosen and the value paid, b, differ.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }

            a = cards[0];
            b = cards[1];
            c = cards[2];
            d = cards[3];

            // Column 2 becomes chosen and the other three become not chosen, which locks row A.
            A2 = 2;
            A1 = 3;
            A3 = 3;
            A4 = 3;

            B1 = 2;
            B2 = 2;
            B3 = 2;
            B4 = 2;

            if (b == 1)
            {
                // Pays from b, the value revealed in column 2. For example, b = 4 adds JBa4 = 30.
                JB += JBa1;
            }
            if (b == 2)
            {
                JB += JBa2;
            }
            if (b == 3)
            {
                JB += JBa3;
            }
            if (b == 4)
            {
                JB += JBa4;
            }
            jb.Play();
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "") && A3 == 1)
        {
            // Column 3 of row A. It follows the same steps, pays from c and marks A3 as chosen.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }

            a = cards[0];
            b = cards[1];
            c = cards[2];
            d = cards[3];

            // A3 is chosen and the other three are locked out. Row B is unlocked just below.
            A3 = 2;
            A1 = 3;
            A2 = 3;
            A4 = 3;

            B1 = 2;
            B2 = 2;
            B3 = 2;
            B4 = 2;

            if (c == 1)
            {
                // Pays from c. For example, c = 1 adds JBa1 = 15 to JB.
                JB += JBa1;
            }
            if (c == 2)
            {
                JB += JBa2;
            }
            if (c == 3)
            {
                JB += JBa3;
            }
            if (c == 4)
            {
                JB += JBa4;
            }
            jb.Play();
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.3f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.9f), "") && A4 == 1)
        {
            // Column 4 of row A. It follows the same steps, pays from d and marks A4 as chosen.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a = cards[0];
            b = cards[1];
            c = cards[2];
            d = cards[3];

            // A4 is chosen. Setting the rest to 3 ends row A.
            A4 = 2;
            A1 = 3;
            A2 = 3;
            A3 = 3;

            B1 = 2;
            B2 = 2;
            B3 = 2;
            B4 = 2;

            if (d == 1)
            {
                // Pays from d. For example, d = 3 adds JBa3 = 25.
                JB += JBa1;
            }
            if (d == 2)
            {
                JB += JBa2;
            }
            if (d == 3)
            {
                JB += JBa3;
            }
            if (d == 4)
            {
                JB += JBa4;
            }
            jb.Play();
        }
        //-----------------------------------------------
        if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && B1 == 2)
        {
            // Row B pick, accepted only while B1 is 2, which first happens after a row A pick. The
            // array is reshuffled before row B reads it, so row B does not simply reuse row A's
            // order.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            // a2 to d2 receive the reshuffled first four entries and drive all four row B
            // overlays.
            a2 = cards[0];
            b2 = cards[1];
            c2 = cards[2];
            d2 = cards[3];

            // The chosen slot becomes 3 and the others become 4, so row B accepts only one pick.
            B1 = 3;
            B2 = 4;
            B3 = 4;
            B4 = 4;

            // Unlocks row C by setting all its slots to 2.
            C1 = 2;
            C2 = 2;
            C3 = 2;
            C4 = 2;

            if (a2 == 1)
            {
                // Value 1 adds TL1 = 4 to TLB1 with no sound. Values 2 and 3 add JBb1 = 20 or JBb2
                // = 25 to JB and play jb. Value 4 adds ZS1 = 8 to ZS and plays zuanshi.
                TLB1 += TL1;
            }
            if (a2 == 2)
            {
                JB += JBb1;
                jb.Play();
            }
            if (a2 == 3)
            {
                JB += JBb2;
                jb.Play();
            }
            if (a2 == 4)
            {
                ZS += ZS1;
                zuanshi.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && B2 == 2)
        {
            // Column 2 of row B. It is the same as column 1 apart from the slot marked chosen and
            // reading b2.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a2 = cards[0];
            b2 = cards[1];
            c2 = cards[2];
            d2 = cards[3];

            // B2 is chosen and the others become 4.
            B2 = 3;
            B1 = 4;
            B3 = 4;
            B4 = 4;

            C1 = 2;
            C2 = 2;
            C3 = 2;
            C4 = 2;

            if (b2 == 1)
            {
                // Pays from b2 with the same mapping as column 1.
                TLB1 += TL1;
            }
            if (b2 == 2)
            {
                JB += JBb1;
                jb.Play();
            }
            if (b2 == 3)
            {
                JB += JBb2;
                jb.Play();
            }
            if (b2 == 4)
            {
                ZS += ZS1;
                zuanshi.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && B3 == 2)
        {
            // Column 3 of row B, paying from c2.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a2 = cards[0];
            b2 = cards[1];
            c2 = cards[2];
            d2 = cards[3];

            // B3 is chosen, the others are locked, and row C unlocks below.
            B3 = 3;
            B1 = 4;
            B2 = 4;
            B4 = 4;

            C1 = 2;
            C2 = 2;
            C3 = 2;
            C4 = 2;

            if (c2 == 1)
            {
                // Pays from c2. For example, c2 = 4 adds ZS1 = 8 and plays zuanshi.
                TLB1 += TL1;
            }
            if (c2 == 2)
            {
                JB += JBb1;
                jb.Play();
            }
            if (c2 == 3)
            {
                JB += JBb2;
                jb.Play();
            }
            if (c2 == 4)
            {
                ZS += ZS1;
                zuanshi.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.44f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && B4 == 2)
        {
            // Column 4 of row B, paying from d2.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a2 = cards[0];
            b2 = cards[1];
            c2 = cards[2];
            d2 = cards[3];

            // B4 is chosen and the other three become 4.
            B4 = 3;
            B1 = 4;
            B2 = 4;
            B3 = 4;

            C1 = 2;
            C2 = 2;
            C3 = 2;
            C4 = 2;

            if (d2 == 1)
            {
                // Pays from d2. For example, d2 = 1 adds TL1 = 4 to TLB1, which raises the header
                // total by 4.
                TLB1 += TL1;
            }
            if (d2 == 2)
            {
                JB += JBb1;
                jb.Play();
            }
            if (d2 == 3)
            {
                JB += JBb2;
                jb.Play();
            }
            if (d2 == 4)
            {
                ZS += ZS1;
                zuanshi.Play();
            }
        }
        //-------------------------------------------------
        if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && C1 == 2)
        {
            // Row C pick. It follows the same pattern one row down: reshuffle, reveal a3 to d3,
            // lock row C and unlock row D.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            // a3 to d3 take the first four entries after this shuffle.
            a3 = cards[0];
            b3 = cards[1];
            c3 = cards[2];
            d3 = cards[3];

            // C1 is chosen and the others become 4, so row C takes one pick.
            C1 = 3;
            C2 = 4;
            C3 = 4;
            C4 = 4;

            // Unlocks row D, the final row.
            D1 = 2;
            D2 = 2;
            D3 = 2;
            D4 = 2;

            if (a3 == 1)
            {
                // Row C payouts: value 1 adds TL2 = 4 to TLB2, values 2 and 3 add JBc1 = 25 or
                // JBc2 = 30 to JB, and value 4 adds ZS2 = 15 to ZS. The header counts TLB2 twice,
                // so value 1 here raises that number by 8.
                TLB2 += TL2;
            }
            if (a3 == 2)
            {
                JB += JBc1;
                jb.Play();
            }
            if (a3 == 3)
            {
                JB += JBc2;
                jb.Play();
            }
            if (a3 == 4)
            {
                ZS += ZS2;
                zuanshi.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && C2 == 2)
        {
            // Column 2 of row C, paying from b3.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a3 = cards[0];
            b3 = cards[1];
            c3 = cards[2];
            d3 = cards[3];

            // C2 is chosen and the others are locked.
            C2 = 3;
            C1 = 4;
            C3 = 4;
            C4 = 4;

            D1 = 2;
            D2 = 2;
            D3 = 2;
            D4 = 2;

            if (b3 == 1)
            {
                // Pays from b3 with the row C mapping.
                TLB2 += TL2;
            }
            if (b3 == 2)
            {
                JB += JBc1;
                jb.Play();
            }
            if (b3 == 3)
            {
                JB += JBc2;
                jb.Play();
            }
            if (b3 == 4)
            {
                ZS += ZS2;
                zuanshi.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && C3 == 2)
        {
            // Column 3 of row C, paying from c3.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a3 = cards[0];
            b3 = cards[1];
            c3 = cards[2];
            d3 = cards[3];

            // C3 is chosen and row D unlocks below.
            C3 = 3;
            C1 = 4;
            C2 = 4;
            C4 = 4;

            D1 = 2;
            D2 = 2;
            D3 = 2;
            D4 = 2;

            if (c3 == 1)
            {
                // Pays from c3. For example, c3 = 3 adds JBc2 = 30.
                TLB2 += TL2;
            }
            if (c3 == 2)
            {
                JB += JBc1;
                jb.Play();
            }
            if (c3 == 3)
            {
                JB += JBc2;
                jb.Play();
            }
            if (c3 == 4)
            {
                ZS += ZS2;
                zuanshi.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.58f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && C4 == 2)
        {
            // Column 4 of row C, paying from d3.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a3 = cards[0];
            b3 = cards[1];
            c3 = cards[2];
            d3 = cards[3];

            // C4 is chosen and the others become 4.
            C4 = 3;
            C1 = 4;
            C2 = 4;
            C3 = 4;

            D1 = 2;
            D2 = 2;
            D3 = 2;
            D4 = 2;

            if (d3 == 1)
            {
                // Pays from d3 with the row C mapping.
                TLB2 += TL2;
            }
            if (d3 == 2)
            {
                JB += JBc1;
                jb.Play();
            }
            if (d3 == 3)
            {
                JB += JBc2;
                jb.Play();
            }
            if (d3 == 4)
            {
                ZS += ZS2;
                zuanshi.Play();
            }
        }
        //-------------------------------------------------
        if (GUI.Button(new Rect(Screen.width / 4 * 0.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && D1 == 2)
        {
            // Row D pick, the last one. Unlike the earlier rows it unlocks nothing; it sets over
            // instead.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            // a4 to d4 reveal the final row's values.
            a4 = cards[0];
            b4 = cards[1];
            c4 = cards[2];
            d4 = cards[3];

            // D1 is chosen and the others become 4, so no further pick is accepted anywhere on the
            // board.
            D1 = 3;
            D2 = 4;
            D3 = 4;
            D4 = 4;
            // over shows the closing button on this same pass, because that button is checked
            // after all the pick buttons.
            over = true;

            if (a4 == 1)
            {
                // Row D payouts: value 1 adds TL3 = 2 to TLB5, values 2 and 3 add JBd1 = 30 or
                // JBd2 = 35, and value 4 adds ZS3 = 22. Each valid value also plays gameover
                // alongside any reward sound.
                TLB5 += TL3;
                gameover.Play();
            }
            if (a4 == 2)
            {
                JB += JBd1;
                jb.Play();
                gameover.Play();
            }
            if (a4 == 3)
            {
                JB += JBd2;
                jb.Play();
                gameover.Play();
            }
            if (a4 == 4)
            {
                ZS += ZS3;
                zuanshi.Play();
                gameover.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 1.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && D2 == 2)
        {
            // Column 2 of row D, paying from b4 and setting over.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a4 = cards[0];
            b4 = cards[1];
            c4 = cards[2];
            d4 = cards[3];

            // D2 is chosen and the others become 4.
            D2 = 3;
            D1 = 4;
            D3 = 4;
            D4 = 4;
            over = true;

            if (b4 == 1)
            {
                TLB5 += TL3;
                gameover.Play();
            }
            if (b4 == 2)
            {
                JB += JBd1;
                jb.Play();
                gameover.Play();
            }
            if (b4 == 3)
            {
                JB += JBd2;
                jb.Play();
                gameover.Play();
            }
            if (b4 == 4)
            {
                ZS += ZS3;
                zuanshi.Play();
                gameover.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 2.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && D3 == 2)
        {
            // Column 3 of row D, paying from c4 and setting over.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a4 = cards[0];
            b4 = cards[1];
            c4 = cards[2];
            d4 = cards[3];

            // D3 is chosen and the others become 4.
            D3 = 3;
            D1 = 4;
            D2 = 4;
            D4 = 4;
            over = true;

            if (c4 == 1)
            {
                TLB5 += TL3;
                gameover.Play();
            }
            if (c4 == 2)
            {
                JB += JBd1;
                jb.Play();
                gameover.Play();
            }
            if (c4 == 3)
            {
                JB += JBd2;
                jb.Play();
                gameover.Play();
            }
            if (c4 == 4)
            {
                ZS += ZS3;
                zuanshi.Play();
                gameover.Play();
            }
        }

        if (GUI.Button(new Rect(Screen.width / 4 * 3.14f, Screen.height * 0.72f, Screen.width / 4 * 0.95f, Screen.width / 4 * 0.8f), "") && D4 == 2)
        {
            // Column 4 of row D, paying from d4 and setting over.
            for (i = 0; i < cards.Length; ++i)
            {
                int tmp = cards[i];
                int r = Random.Range(0, cards.Length);
                cards[i] = cards[r];
                cards[r] = tmp;
            }
            a4 = cards[0];
            b4 = cards[1];
            c4 = cards[2];
            d4 = cards[3];

            // D4 is chosen and the others become 4.
            D4 = 3;
            D1 = 4;
            D2 = 4;
            D3 = 4;
            over = true;
            if (d4 == 1)
            {
                TLB5 += TL3;
                gameover.Play();
            }
            if (d4 == 2)
            {
                JB += JBd1;
                jb.Play();
                gameover.Play();
            }
            if (d4 == 3)
            {
                JB += JBd2;
                jb.Play();
                gameover.Play();
            }
            if (d4 == 4)
            {
                ZS += ZS3;
                zuanshi.Play();
                gameover.Play();
            }
        }

        // The closing button appears only once over is set, using the "over" style from
        // customSkin. It undoes the pause, hides the window, hands over the tallies and removes
        // this object.
        if (over && GUI.Button(new Rect(Screen.width / 3.8f, Screen.height / 1.12f, Screen.width / 2f, Screen.width / 6.8f), "", GUI.skin.GetStyle("over")))
        {
            // Restores normal time, because baodaiWindow forced it to 0 on every pass while the
            // board was open.
            Time.timeScale = 1;
            // Resets the window's position and height and clears window, so Update stops animating
            // and OnGUI stops drawing the board.
            posy2 = Screen.height / 1.8f;
            scaley2 = 0;
            window = false;
            // Sets a static flag on guanTiaoZhan so other code can see that this draw has
            // finished.
            guanTiaoZhan.ChouJiangOver = true;
            // Worked example: picks paying JBa3 = 25 in row A, ZS1 = 8 in row B, TL2 = 4 in row C
            // and JBd2 = 35 in row D leave JB = 60, ZS = 8 and TLB2 = 4. Those amounts are added
            // to save.goldcoin, save.zs and save.TiLiBao2 here.
            save.goldcoin += JB;
            save.zs += ZS;
            // Each total written to PlayerPrefs is stored right after its field is updated, so the
            // stored value matches the one in memory.
            PlayerPrefs.SetInt("zs", save.zs);
            save.TiLiBao1 += TLB1;
            PlayerPrefs.SetInt("TiLiBao1", save.TiLiBao1);
            save.TiLiBao2 += TLB2;
            PlayerPrefs.SetInt("TiLiBao2", save.TiLiBao2);
            save.TiLiBao5 += TLB5;
            PlayerPrefs.SetInt("TiLiBao5", save.TiLiBao5);
            // Clears wind and the tallies, because static fields outlive the destroyed object.
            wind = 0;
            JB = 0;
            ZS = 0;
            TLB1 = 0;
            TLB2 = 0;
            TLB5 = 0;
            // Destroys the whole game object, including this component, at the end of the frame,
            // so this object can never reopen the board.
            Destroy(gameObject);
        }
    }
}
