/*
 * Drives a boss enemy built on BaseGuaiWu. Each frame it picks a sprite animation from its state
 * and facing, and spawns an effect sized by how much health was lost since the previous frame.
 * Once health drops below 1 it sets guanTiaoZhan.BossDes. Health is shown as two stacked bars,
 * each covering half of the maximum captured in Start. Touching a liangcang-tagged object costs
 * save.life 10 and removes the boss. Touching any of the four eee-style tags puts it into pohuai,
 * which a one-second coroutine turns back to walk.
 */
using UnityEngine;
using System.Collections;

public class SS01 : BaseGuaiWu
{
    public Texture xueLiang01;
    public Texture xueLiang02;
    /// <summary>
    /// Maximum health, captured in Start; each bar's fill is measured against half of it.
    /// </summary>
    public float xueLiangC;
    /// <summary>
    /// Health shown by the upper bar (x1) and the lower bar (x2); each stays between 0 and
    /// xueLiangC/2 while health is between 0 and the maximum.
    /// </summary>
    public float x1;
    public float x2;

    /// <summary>
    /// Health lost between the last handled frame and this one; it chooses which effect spawns.
    /// </summary>
    public float hit;
    /// <summary>
    /// Health as of the last handled loss; comparing against it turns per-frame health drops into
    /// hit amounts.
    /// </summary>
    public float XLC;
    public GameObject JBa;
    public GameObject JBb;
    public GameObject JBc;
    public GameObject JBFXa;
    public GameObject JBFXb;
    public GameObject JBFXc;

    private Vector3 pos = new Vector3(0, 0, 0);

    void Start()
    {

        isPoHuai = true;
        base.Start();
        this.xueLiangC = this.xueLiang;
        // Both copies start at full health, so the first Update sees no loss.
        this.XLC = this.xueLiang;
    }
    void Update()
    {
        base.Update();



        if (this.xueLiang < this.XLC)
        {
            // XLC drops to the current health right away, so each loss is handled once. Example:
            // XLC 100 and health 80 give hit 20, which falls between the two thresholds and spawns
            // JBb.
            this.hit = this.XLC - this.xueLiang;
            this.XLC = this.xueLiang;
            if (this.hit < 14.95f)
            {
                Instantiate(this.JBa, this.transform.position, transform.rotation);
            }
            if (this.hit > 14.95f && this.hit < 49.35f)
            {
                Instantiate(this.JBb, this.transform.position, transform.rotation);
            }
            if (this.hit > 49.35f)
            {
                // Only the largest hits also spawn the JBFXc effect.
                Instantiate(this.JBc, this.transform.position, transform.rotation);
                Instantiate(this.JBFXc, this.transform.position, transform.rotation);
            }
        }

        this.pos = new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z - 2);
        if (state == BaseGuaiWu.State.pohuai)
        {
            // In pohuai, right and down share one animation call, and left and up share another.
            if (currentFangXiang == Vector3.right || currentFangXiang == Vector3.down)
            {
                GetComponent<aniSprite>().ani(10, 6, 1, 3, 8, 10, 1);
            }
        }
        if (state == BaseGuaiWu.State.pohuai)
        {
            if (currentFangXiang == Vector3.left || currentFangXiang == Vector3.up)
            {
                GetComponent<aniSprite>().ani(10, 6, 1, 4, 8, 10, 1);
            }
        }
        if (state == BaseGuaiWu.State.normal)
        {
            if (currentFangXiang == Vector3.up)
            {
                GetComponent<aniSprite>().ani(10, 6, 0, 2, 6, 7, 0);
            }
            if (currentFangXiang == Vector3.right)
            {
                GetComponent<aniSprite>().ani(10, 6, 0, 0, 10, 10, 0);
            }
            if (currentFangXiang == Vector3.left)
            {
                GetComponent<aniSprite>().ani(10, 6, 0, 1, 10, 10, 0);
            }
            if (currentFangXiang == Vector3.down)
            {
                GetComponent<aniSprite>().ani(10, 6, 0, 5, 6, 7, 0);
            }
        }

        if (xueLiang < 1)
        {
            // The flag is set again on every frame while health stays below 1.
            guanTiaoZhan.BossDes = true;
        }

        // x1 is health minus half the maximum, floored at 0. x2 is health, capped at half the
        // maximum. Example with max 200: at health 150, x1 = 50 and x2 = 100, so the upper bar is
        // half full and the lower bar is full. At health 60, x1 = 0 and x2 = 60.
        x1 = xueLiangC / 2 - (xueLiangC - xueLiang);
        if (x1 < 0)
        {
            x1 = 0;
        }
        x2 = xueLiangC / 2 - (xueLiangC - xueLiang - xueLiangC / 2);
        if (x2 > xueLiangC / 2)
        {
            x2 = xueLiangC / 2;
        }
    }
    void OnTriggerEnter(Collider otherObject)
    {

        base.OnTriggerEnter(otherObject);

        if (otherObject.tag == "liangcang")
        {
            save.life += -10;
            Destroy(this.gameObject);
            // Vibrates the device when the boss reaches liangcang.
            Handheld.Vibrate();
        }

        if (otherObject.tag == "eee")
        {
            state = BaseGuaiWu.State.pohuai;
            StartCoroutine(pohuai());
            eee e = (eee)otherObject.gameObject.GetComponent("eee");
            e.destroyeee();
        }

        if (otherObject.tag == "eeelevel")
        {
            state = BaseGuaiWu.State.pohuai;
            StartCoroutine(pohuai());
            eeelevel e = (eeelevel)otherObject.gameObject.GetComponent("eeelevel");
            e.destroyeee();
        }
        if (otherObject.tag == "eeelevel3")
        {
            state = BaseGuaiWu.State.pohuai;
            StartCoroutine(pohuai());
            eeelevel3 e = (eeelevel3)otherObject.gameObject.GetComponent("eeelevel3");
            e.destroyeee();
        }
        if (otherObject.tag == "eeelevel4")
        {
            state = BaseGuaiWu.State.pohuai;
            StartCoroutine(pohuai());
            eeelevel4 e = (eeelevel4)otherObject.gameObject.GetComponent("eeelevel4");
            e.destroyeee();
        }
    }


    void OnGUI()
    {
        Vector3 pos = Camera.main.WorldToScreenPoint(this.gameObject.transform.position);
        // WorldToScreenPoint counts y from the bottom, while GUI rects count from the top, so y is
        // flipped.
        Vector3 p = new Vector3(pos.x, Screen.height - pos.y, 0);
        // The bars appear only after the first damage, and only while UIPublic.zanting and
        // save.windowOpen are false and DesXueTiao is true.
        if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true)
        {
            GUI.DrawTexture(new Rect(p.x - 30, p.y - 60, 60, 4), xueLiang01);
            GUI.DrawTexture(new Rect(p.x - 30, p.y - 55, 60, 4), xueLiang01);

            // Fill width is 60 * x1 / (max/2). With max 200 and x1 = 50, that gives 30 pixels,
            // half the upper bar.
            GUI.DrawTexture(new Rect(p.x - 30, p.y - 60, 60 * x1 / (xueLiangC / 2), 4), xueLiang02);
            GUI.DrawTexture(new Rect(p.x - 30, p.y - 55, 60 * x2 / (xueLiangC / 2), 4), xueLiang02);
        }

        if (isDeceleration == true && save.windowOpen == false && UIPublic.zanting == false)
        {
            GUI.DrawTexture(new Rect(p.x - Screen.width / 30f, p.y, Screen.width / 15f, Screen.width / 15f), Deceleration);
        }
        if (state == BaseGuaiWu.State.stop && save.windowOpen == false && UIPublic.zanting == false)
        {
            GUI.DrawTexture(new Rect(p.x - Screen.width / 20f, p.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
        }

    }
    /// <summary>
    /// Returns the state to walk after one second. Each eee-style contact starts its own copy, so
    /// an earlier copy can end pohuai before a later contact's second is up.
    /// </summary>
    IEnumerator pohuai()
    {
        yield return new WaitForSeconds(1f);
        state = State.walk;
    }
    /// <summary>
    /// When run as a coroutine, it waits 0.3 seconds and then calls the base jiazi1; the next three
    /// follow the same pattern.
    /// </summary>
    IEnumerator jiazi1()
    {
        yield return new WaitForSeconds(0.3f);
        base.jiazi1();
    }
    IEnumerator jiazi2()
    {
        yield return new WaitForSeconds(0.3f);
        base.jiazi2();
    }
    IEnumerator jiazi3()
    {
        yield return new WaitForSeconds(0.3f);
        base.jiazi3();
    }
    IEnumerator jiazi4()
    {
        yield return new WaitForSeconds(0.3f);
        base.jiazi4();
    }
}
