/*
 * Runs an item-loadout screen drawn with Unity's immediate-mode GUI. Seven item icons sit in a
 * two-row palette, and the player drags one with a touch onto one of six slots along the bottom.
 * Start plays background music and opens the window. OnGUI, which Unity may call several times per
 * frame, then redraws everything, reads touches, and writes each choice into the static fields
 * UIdaoju.POS1 to POS6, which other classes share. Pressing OK closes the window, sets
 * UIdaoju.daojuok, takes 5 from save.TiLi and stores it, calls BaseController.restart and sets
 * BaseGuaiWu.isChuguai.
 */
using UnityEngine;

/// <summary>
/// This class keeps no slot choices of its own, only the open flag and two touch points. The item
/// in each slot lives in UIdaoju's static POS fields, numbered 1 jiaziX, 2 shikuaiX, 3 eeX, 4
/// jiansuX, 5 duqiX, 6 baozhuX and 7 ciweiX, with 0 meaning empty. The same numbering is used both
/// when a drop is written and when a slot is drawn, so the two must change together.
/// </summary>
public class UIxuanzeDJ : MonoBehaviour
{
    //加子、石块、饵、减速、毒麒麟、爆竹、刺猬
    public Texture jiaziX;          //加子
    /// <summary>
    /// Item 2, palette row one, column two.
    /// </summary>
    public Texture shikuaiX;      //石块
    /// <summary>
    /// Item 3, palette row one, column three.
    /// </summary>
    public Texture eeX;            //饵
    /// <summary>
    /// Item 4, palette row one, column four.
    /// </summary>
    public Texture jiansuX;           //减速
    /// <summary>
    /// Item 5, palette row one, column five. Its touch cell reaches Screen.width / 9 times 7.1 on
    /// the right.
    /// </summary>
    public Texture duqiX;            //毒麒麟
    /// <summary>
    /// Item 6, the first cell of palette row two.
    /// </summary>
    public Texture baozhuX;         //爆竹
    /// <summary>
    /// Item 7, the second cell of palette row two. The remaining three cells of that row show only
    /// their heiban background.
    /// </summary>
    public Texture ciweiX;            //刺猬


    /// <summary>
    /// Background for each of the six slots. It is drawn before any slot icon, so a slot whose POS
    /// value is 0 shows only this texture.
    /// </summary>
    public Texture keng;
    public Texture JB20;
    public Texture JB30;
    public Texture tsban;
    public Texture djyb;
    public Texture uigongshu;
    /// <summary>
    /// Square backdrop drawn behind all ten palette cells, including the three cells in row two
    /// that hold no item.
    /// </summary>
    public Texture heiban;

    //触屏用
    private Vector2 bpos = new Vector2();
    /// <summary>
    /// Point where the last touch ended, in GUI coordinates with y measured from the top. Together
    /// with the start point it decides a drop, and it keeps its value between calls until another
    /// touch ends.
    /// </summary>
    private Vector2 epos = new Vector2();
    private Vector2 mpos = new Vector2();

    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI call. It must contain a style named "ok",
    /// which the confirm button looks up by name.
    /// </summary>
    public GUISkin customSkin;

    /// <summary>
    /// Gates all drawing and touch handling in OnGUI. Start sets it true and the OK button sets it
    /// false. After that, OnGUI only applies the skin, because nothing in this class sets it true
    /// again.
    /// </summary>
    private bool tawindow;

    /// <summary>
    /// Found by name in Start. Its audio00 component supplies the beijing and click sources. If no
    /// object named sound exists, Find returns null and the GetComponent call in Start throws.
    /// </summary>
    private GameObject sound;

    /// <summary>
    /// Held at the world origin while the window is open and moved to x = -1000 when OK is pressed.
    /// It must be assigned in the inspector, because OnGUI touches its transform on every open
    /// call.
    /// </summary>
    public GameObject renwuban;

    // Use this for initialization
    void Start()
    {
        // Opens the window before the first OnGUI call. Start runs before the first frame, so the
        // palette shows from the first drawn frame.
        tawindow = true;
        // GameObject.Find only returns active objects, so the sound object must be active when
        // this script starts.
        sound = GameObject.Find("sound");
        // Background music is started once here. This class never stops it.
        sound.GetComponent<audio00>().beijing.Play();
    }


    //按钮布局
    void OnGUI()
    {
        // Set on every call, because the skin only applies to the OnGUI pass that sets it. The
        // button's "ok" style comes from this skin.
        GUI.skin = customSkin;

        // Everything below runs only while the window is open. Once OK clears tawindow, this
        // script draws nothing and ignores touches.
        if (tawindow)
        {

            // Written on every call while open, so other code reading save.windowOpen sees true
            // until OK is pressed.
            save.windowOpen = true;
            // Also reset on every call, so the panel stays at the origin even if something else
            // moves it while this window is open.
            renwuban.transform.position = new Vector3(0, 0, 0);
            
                 

               // Palette grid of five columns, whose left edges are Screen.width / 9 times 2.1,
               // 3.1, 4.1, 5.1 and 6.1, with each cell a square Screen.width / 10 wide.
               // Screen.width / 9 is an integer division: at width 1000 it gives 111, so the
               // columns start at 233.1, 344.1 and so on. Row one's top is Screen.height / 1.5
               // minus Screen.width / 9f. At 1000 by 600 that is 400 minus 111.1, so the row spans
               // about 289 to 389 pixels down.
               GUI.DrawTexture(new Rect(Screen.width / 9*2.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*3.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*4.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*5.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*6.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), heiban);
               // Row two starts at Screen.height / 1.5. Row one's icons are only Screen.width / 10
               // tall inside a band Screen.width / 9 tall, so the rows are separated by
               // Screen.width / 90, about 11 pixels at width 1000.
               GUI.DrawTexture(new Rect(Screen.width / 9*2.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*3.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*4.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*5.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), heiban);
               GUI.DrawTexture(new Rect(Screen.width / 9*6.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), heiban);



                // Item icons are drawn after their backgrounds so they appear on top, because
                // GUI.DrawTexture paints in call order. Each icon uses exactly its backing cell's
                // rectangle.
                GUI.DrawTexture(new Rect(Screen.width / 9 * 2.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), jiaziX);
                GUI.DrawTexture(new Rect(Screen.width / 9 * 3.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), shikuaiX);
                GUI.DrawTexture(new Rect(Screen.width / 9 * 4.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), eeX);
                GUI.DrawTexture(new Rect(Screen.width / 9 * 5.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), jiansuX);
                GUI.DrawTexture(new Rect(Screen.width / 9 * 6.1f, Screen.height / 1.5f - Screen.width / 9f, Screen.width / 10f, Screen.width / 10f), duqiX);
                // Only two items sit in row two. Cells three to five of that row hold just the
                // background.
                GUI.DrawTexture(new Rect(Screen.width / 9 * 2.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), baozhuX);
                GUI.DrawTexture(new Rect(Screen.width / 9 * 3.1f, Screen.height / 1.5f, Screen.width / 10f, Screen.width / 10f), ciweiX);


                // Six slots along the bottom, at x = Screen.width / 8 times 1 to 6, with their
                // tops at Screen.height / 1.3 and each Screen.width / 8 square. At 1000 by 600,
                // slot one spans x 125 to 250 and y about 461.5 to 586.5.
                GUI.DrawTexture(new Rect(Screen.width / 8*1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), keng);
                GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), keng);
                GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), keng);
                GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), keng);
                GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), keng);
                // Slot six ends at seven eighths of the width, so the leftmost and rightmost
                // eighths hold no slot.
                GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), keng);

               


            //触屏用
            foreach (Touch touch in Input.touches)
            {
                // bpos and epos are single fields shared by every touch in this loop. With several
                // fingers down, a later touch in the same call overwrites the points recorded for
                // an earlier one.
                if (touch.phase == TouchPhase.Began)
                {
                    // Unity reports touch y from the bottom of the screen, while GUI rectangles
                    // measure from the top, so y is flipped. At height 600, a touch at y 150
                    // becomes 450.
                    bpos = new Vector2(touch.position.x, Screen.height - touch.position.y);
                }

                // The end point is stored only in the phase where the finger lifts. The drop tests
                // further down read it in the same iteration, so it must be recorded before them.
                if (touch.phase == TouchPhase.Ended)
                {

                    epos = new Vector2(touch.position.x, Screen.height - touch.position.y);
                }

                // Drag preview. While the start point lies in an item's cell, that item is drawn
                // Screen.width / 6 square, centred on the finger because it is shifted left and up
                // by half that size, Screen.width / 12. The test cell spans a full Screen.width /
                // 9 column step, a little wider than the visible icon. The comparisons are strict,
                // so a start exactly on an edge matches nothing. bpos is never cleared; the
                // preview only goes away when no touch remains or a new touch begins outside the
                // palette.
                if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f)
                {
                    // The live touch.position is used here rather than a stored point, so the
                    // preview follows the finger on each call. Its y is flipped the same way as
                    // the start point.
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), jiaziX);
                }
                // Columns two to five repeat the test, each shifted by one more step of
                // Screen.width / 9. Adjacent cells share only an edge, so at most one row-one test
                // can match a given start point.
                if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f)
                {
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), shikuaiX);
                }
                if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f)
                {
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), eeX);
                }
                if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f)
                {
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), jiansuX);
                }
                if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f)
                {
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), duqiX);
                }
                // Row two's band runs from Screen.height / 1.5 down to Screen.height / 1.5 plus
                // Screen.width / 9, the same height as row one's band. A start exactly on the line
                // between the rows matches neither row.
                if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f)
                {
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), baozhuX);
                }
                if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f)
                {
                    GUI.DrawTexture(new Rect(touch.position.x - Screen.width / 12f, Screen.height - touch.position.y - Screen.width / 12f, Screen.width / 6f, Screen.width / 6f), ciweiX);
                }
                
                // A drop is decided only in the phase where the finger lifts. The start cell
                // chooses the item and the end point chooses the slot. The 42 tests below pair
                // each of the seven cells with each of the six slots, and at most one can match
                // because neither cells nor slots overlap. Lifting anywhere else, or starting
                // outside the palette, changes nothing.
                if (touch.phase == TouchPhase.Ended)
                {
                    // Slot one test. The end point must lie between Screen.width / 8 and 2 times
                    // Screen.width / 8 across, and within Screen.width / 8 below Screen.height /
                    // 1.3. Dropping item 1 writes 1 to POS1 and zeroes any other slot holding 1,
                    // so no item is left in two slots at once.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        // Example: with POS1 = 3 and POS4 = 1, this drop gives POS1 = 1 and POS4 =
                        // 0. Item 3 is replaced and is now in no slot.
                        UIdaoju.POS1 = 1; if (UIdaoju.POS2 == 1) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 1) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 1) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 1) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 1) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        // Same pattern for item 2. The target slot is not in the clearing list
                        // that follows, so its new value always stays.
                        UIdaoju.POS1 = 2;   if (UIdaoju.POS2 == 2) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 2) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 2) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 2) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 2) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS1 = 3;   if (UIdaoju.POS2 == 3) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 3) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 3) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 3) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 3) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS1 = 4;   if (UIdaoju.POS2 == 4) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 4) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 4) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 4) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 4) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS1 = 5;   if (UIdaoju.POS2 == 5) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 5) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 5) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 5) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 5) UIdaoju.POS6 = 0;
                    }
                    // The row-two cells map to item numbers 6 and 7, continuing after the five
                    // row-one items.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS1 = 6;   if (UIdaoju.POS2 == 6) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 6) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 6) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 6) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 6) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 1 && epos.x < Screen.width / 8 * 2 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS1 = 7;   if (UIdaoju.POS2 == 7) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 7) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 7) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 7) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 7) UIdaoju.POS6 = 0;
                    }

                    // Slot two: the end point's x must lie between 2 and 3 times Screen.width / 8.
                    // The vertical band is the same for every slot.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        // In the slot-two blocks POS1 is among the slots cleared and POS2 is not.
                        // Each slot's blocks leave out only that slot's own field.
                        UIdaoju.POS2 = 1; if (UIdaoju.POS1 == 1) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 1) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 1) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 1) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 1) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS2 = 2;   if (UIdaoju.POS1 == 2) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 2) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 2) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 2) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 2) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS2 = 3;   if (UIdaoju.POS1 == 3) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 3) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 3) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 3) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 3) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS2 = 4;   if (UIdaoju.POS1 == 4) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 4) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 4) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 4) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 4) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS2 = 5;   if (UIdaoju.POS1 == 5) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 5) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 5) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 5) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 5) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS2 = 6;   if (UIdaoju.POS1 == 6) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 6) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 6) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 6) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 6) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 2 && epos.x < Screen.width / 8 * 3 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS2 = 7;   if (UIdaoju.POS1 == 7) UIdaoju.POS1 = 0; if (UIdaoju.POS3 == 7) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 7) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 7) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 7) UIdaoju.POS6 = 0;
                    }



                    // Slot three: end x between 3 and 4 eighths of the width, integer-divided as
                    // Screen.width / 8.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 1; if (UIdaoju.POS1 == 1) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 1) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 1) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 1) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 1) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 2; if (UIdaoju.POS1 == 2) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 2) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 2) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 2) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 2) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 3; if (UIdaoju.POS1 == 3) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 3) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 3) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 3) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 3) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 4; if (UIdaoju.POS1 == 4) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 4) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 4) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 4) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 4) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 5; if (UIdaoju.POS1 == 5) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 5) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 5) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 5) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 5) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 6; if (UIdaoju.POS1 == 6) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 6) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 6) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 6) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 6) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 3 && epos.x < Screen.width / 8 * 4 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS3 = 7; if (UIdaoju.POS1 == 7) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 7) UIdaoju.POS2 = 0; if (UIdaoju.POS4 == 7) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 7) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 7) UIdaoju.POS6 = 0;
                    }


                    // Slot four: end x between 4 and 5 eighths of the width.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 1; if (UIdaoju.POS1 == 1) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 1) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 1) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 1) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 1) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 2; if (UIdaoju.POS1 == 2) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 2) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 2) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 2) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 2) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 3; if (UIdaoju.POS1 == 3) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 3) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 3) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 3) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 3) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 4; if (UIdaoju.POS1 == 4) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 4) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 4) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 4) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 4) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 5; if (UIdaoju.POS1 == 5) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 5) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 5) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 5) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 5) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 6; if (UIdaoju.POS1 == 6) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 6) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 6) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 6) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 6) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 4 && epos.x < Screen.width / 8 * 5 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS4 = 7; if (UIdaoju.POS1 == 7) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 7) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 7) UIdaoju.POS3 = 0; if (UIdaoju.POS5 == 7) UIdaoju.POS5 = 0; if (UIdaoju.POS6 == 7) UIdaoju.POS6 = 0;
                    }

                    // Slot five: end x between 5 and 6 eighths of the width.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 1; if (UIdaoju.POS1 == 1) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 1) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 1) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 1) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 1) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 2; if (UIdaoju.POS1 == 2) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 2) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 2) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 2) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 2) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 3; if (UIdaoju.POS1 == 3) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 3) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 3) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 3) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 3) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 4; if (UIdaoju.POS1 == 4) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 4) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 4) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 4) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 4) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 5; if (UIdaoju.POS1 == 5) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 5) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 5) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 5) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 5) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 6; if (UIdaoju.POS1 == 6) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 6) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 6) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 6) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 6) UIdaoju.POS6 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 5 && epos.x < Screen.width / 8 * 6 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS5 = 7; if (UIdaoju.POS1 == 7) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 7) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 7) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 7) UIdaoju.POS4 = 0; if (UIdaoju.POS6 == 7) UIdaoju.POS6 = 0;
                    }

                    // Slot six: end x between 6 and 7 eighths of the width. An end point past
                    // seven eighths falls outside every slot and is ignored.
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 1; if (UIdaoju.POS1 == 1) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 1) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 1) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 1) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 1) UIdaoju.POS5 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 2; if (UIdaoju.POS1 == 2) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 2) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 2) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 2) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 2) UIdaoju.POS5 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 4.1f && bpos.x < Screen.width / 9 * 5.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 3; if (UIdaoju.POS1 == 3) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 3) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 3) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 3) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 3) UIdaoju.POS5 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 5.1f && bpos.x < Screen.width / 9 * 6.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 4; if (UIdaoju.POS1 == 4) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 4) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 4) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 4) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 4) UIdaoju.POS5 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 6.1f && bpos.x < Screen.width / 9 * 7.1f && bpos.y > Screen.height / 1.5f - Screen.width / 9f && bpos.y < Screen.height / 1.5f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 5; if (UIdaoju.POS1 == 5) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 5) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 5) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 5) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 5) UIdaoju.POS5 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 2.1f && bpos.x < Screen.width / 9 * 3.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 6; if (UIdaoju.POS1 == 6) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 6) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 6) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 6) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 6) UIdaoju.POS5 = 0;
                    }
                    if (bpos.x > Screen.width / 9 * 3.1f && bpos.x < Screen.width / 9 * 4.1f && bpos.y > Screen.height / 1.5f && bpos.y < Screen.height / 1.5f + Screen.width / 9f && epos.x > Screen.width / 8 * 6 && epos.x < Screen.width / 8 * 7 && epos.y > Screen.height / 1.3f && epos.y < Screen.height / 1.3f + Screen.width / 8f)
                    {
                        UIdaoju.POS6 = 7; if (UIdaoju.POS1 == 7) UIdaoju.POS1 = 0; if (UIdaoju.POS2 == 7) UIdaoju.POS2 = 0; if (UIdaoju.POS3 == 7) UIdaoju.POS3 = 0; if (UIdaoju.POS4 == 7) UIdaoju.POS4 = 0; if (UIdaoju.POS5 == 7) UIdaoju.POS5 = 0;
                    }
                }
            }

            //分别是 加子、石块、饵、减速、毒麒麟、爆竹、刺猬

            if (UIdaoju.POS1 == 1) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiaziX);
            // Slot icons are drawn on each call from the current POS values, after touch handling,
            // so a drop shows in the same call it is made. They paint over the drag preview where
            // the two overlap. A value of 0, or any value outside 1 to 7, draws nothing and leaves
            // the keng background showing.
            if (UIdaoju.POS1 == 2) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), shikuaiX);
            if (UIdaoju.POS1 == 3) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), eeX);
            if (UIdaoju.POS1 == 4) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiansuX);
            if (UIdaoju.POS1 == 5) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), duqiX);
            if (UIdaoju.POS1 == 6) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), baozhuX);
            if (UIdaoju.POS1 == 7) GUI.DrawTexture(new Rect(Screen.width / 8 * 1, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), ciweiX);


            // Slot two uses the same value-to-texture table, at Screen.width / 8 times 2.
            if (UIdaoju.POS2 == 1) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiaziX);
            if (UIdaoju.POS2 == 2) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), shikuaiX);
            if (UIdaoju.POS2 == 3) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), eeX);
            if (UIdaoju.POS2 == 4) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiansuX);
            if (UIdaoju.POS2 == 5) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), duqiX);
            if (UIdaoju.POS2 == 6) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), baozhuX);
            if (UIdaoju.POS2 == 7) GUI.DrawTexture(new Rect(Screen.width / 8 * 2, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), ciweiX);


            // Slot three, at Screen.width / 8 times 3.
            if (UIdaoju.POS3 == 1) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiaziX);
            if (UIdaoju.POS3 == 2) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), shikuaiX);
            if (UIdaoju.POS3 == 3) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), eeX);
            if (UIdaoju.POS3 == 4) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiansuX);
            if (UIdaoju.POS3 == 5) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), duqiX);
            if (UIdaoju.POS3 == 6) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), baozhuX);
            if (UIdaoju.POS3 == 7) GUI.DrawTexture(new Rect(Screen.width / 8 * 3, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), ciweiX);


            // Slot four, at Screen.width / 8 times 4.
            if (UIdaoju.POS4 == 1) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiaziX);
            if (UIdaoju.POS4 == 2) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), shikuaiX);
            if (UIdaoju.POS4 == 3) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), eeX);
            if (UIdaoju.POS4 == 4) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiansuX);
            if (UIdaoju.POS4 == 5) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), duqiX);
            if (UIdaoju.POS4 == 6) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), baozhuX);
            if (UIdaoju.POS4 == 7) GUI.DrawTexture(new Rect(Screen.width / 8 * 4, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), ciweiX);


            // Slot five, at Screen.width / 8 times 5.
            if (UIdaoju.POS5 == 1) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiaziX);
            if (UIdaoju.POS5 == 2) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), shikuaiX);
            if (UIdaoju.POS5 == 3) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), eeX);
            if (UIdaoju.POS5 == 4) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiansuX);
            if (UIdaoju.POS5 == 5) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), duqiX);
            if (UIdaoju.POS5 == 6) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), baozhuX);
            if (UIdaoju.POS5 == 7) GUI.DrawTexture(new Rect(Screen.width / 8 * 5, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), ciweiX);


            // Slot six, at Screen.width / 8 times 6, the last slot drawn.
            if (UIdaoju.POS6 == 1) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiaziX);
            if (UIdaoju.POS6 == 2) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), shikuaiX);
            if (UIdaoju.POS6 == 3) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), eeX);
            if (UIdaoju.POS6 == 4) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), jiansuX);
            if (UIdaoju.POS6 == 5) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), duqiX);
            if (UIdaoju.POS6 == 6) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), baozhuX);
            if (UIdaoju.POS6 == 7) GUI.DrawTexture(new Rect(Screen.width / 8 * 6, Screen.height / 1.3f, Screen.width / 8f, Screen.width / 8f), ciweiX);



            // The OK button is centred: it is Screen.width / 3.8 wide, and its left edge sits half
            // that width, Screen.width / 7.6, left of the middle. At 1000 by 600 it spans x about
            // 368 to 632 and y about 526 to 576. It has no label text, so its look comes entirely
            // from the skin's "ok" style.
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 7.6f, Screen.height / 1.14f, Screen.width / 3.8f, Screen.height / 12f), string.Empty, GUI.skin.GetStyle("ok")))
            {
                // The click sound plays first, using the same sound object found in Start.
                sound.GetComponent<audio00>().click.Play();
                // Static flag set here for other classes to read. This class never clears it.
                UIdaoju.daojuok = true;
                // Stops all drawing and touch handling on later calls. Start is the only place
                // that sets this true, and it runs once, so this component cannot reopen the
                // window.
                tawindow = false;
               // Written false once. OnGUI no longer writes it true, because the open branch is
               // skipped from now on.
               save. windowOpen = false;
               // Moves the panel from the origin to x = -1000. The open branch no longer pulls it
               // back.
               renwuban.transform.position = new Vector3(-1000, 0, 0);
                // Takes 5 from save.TiLi and writes the new value to PlayerPrefs under the key
                // "TiLi", so the in-memory field and the stored value match.
                save.TiLi += -5;
                PlayerPrefs.SetInt("TiLi", save.TiLi);
                // Called after the stamina change and before the slot fields are rewritten below.
                // Any POS values it reads still hold the choices made on this screen.
                BaseController.restart();
                // POS7 is set to 1 here. This class does not otherwise read or write it.
                UIdaoju.POS7 = 1;


                // After confirming, the six slots are written back to items 1 to 6 in order,
                // replacing the choices made on this screen. Code that needs those choices must
                // read them before this point.
                UIdaoju.POS1 = 1;

                UIdaoju.POS2 = 2;

                UIdaoju.POS3 = 3;

                UIdaoju.POS4 = 4;

                UIdaoju.POS5 = 5;

                // Item 7, ciweiX, is not in this default set.
                UIdaoju.POS6 = 6;




                // Set last, after the restart call and the slot rewrite. This class only ever sets
                // it to true.
                BaseGuaiWu.isChuguai = true;
            }


          
        }
    }
}
