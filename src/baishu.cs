/*
 * Controls a basic walking enemy on BaseGuaiWu that picks a sprite animation each frame from its
 * state and facing. Reaching a liangcang-tagged object costs save.life 2, vibrates the device and
 * removes the enemy. Touching an eee, eeelevel, eeelevel3 or eeelevel4 object puts it into pohuai
 * and calls destroyeee on that object's component. It also starts a one-second coroutine that sets
 * the state back to walk. OnGUI draws a health bar sized from Screen.width, plus slow and frozen
 * icons.
 */
using UnityEngine;
using System.Collections;

public class baishu : BaseGuaiWu
{

    public Texture xueLiang01;
    public Texture xueLiang02;
    /// <summary>
    /// Maximum health, read after base.Start(); the bar fill is health divided by it.
    /// </summary>
    public float xueLiangC;
    private Vector3 pos = new Vector3(0, 0, 0);

    void Start()
    {

        isPoHuai = true;
        base.Start();
        this.xueLiangC = this.xueLiang;
    }
    void Update()
    {
        base.Update();
        this.pos = new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z - 2);
        if (state == BaseGuaiWu.State.pohuai)
        {
            // In pohuai, right and down share one animation call, and left and up share another.
            if (currentFangXiang == Vector3.right || currentFangXiang == Vector3.down)
            {
                GetComponent<aniSprite>().ani(10, 6, 0, 3, 6, 7, 1);
            }
        }
        if (state == BaseGuaiWu.State.pohuai)
        {
            if (currentFangXiang == Vector3.left || currentFangXiang == Vector3.up)
            {
                GetComponent<aniSprite>().ani(10, 6, 0, 4, 6, 7, 1);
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
    }

    void OnTriggerEnter(Collider otherObject)
    {

        base.OnTriggerEnter(otherObject);

        if (otherObject.tag == "liangcang")
        {
            save.life += -2;
            Destroy(this.gameObject);
            Handheld.Vibrate();

        }
        if (otherObject.tag == "eee")
        {
            // Each of the four eee-style branches does the same three steps, and a collider has
            // one tag, so at most one of them runs per contact.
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
        // Flips y, because screen points count from the bottom and GUI rects count from the top.
        Vector3 p = new Vector3(pos.x, Screen.height - pos.y, 0);
        if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true)
        {
            // Screen.width is an int, so /50, /18 and /25 are integer divisions. At width 1280,
            // the offset is 25, the rise is 71 and the bar is 51 wide; the fill is 51 * health /
            // max.
            GUI.DrawTexture(new Rect(p.x - Screen.width / 50, p.y - Screen.width / 18, Screen.width / 25, Screen.width / 180f), xueLiang01);
            GUI.DrawTexture(new Rect(p.x - Screen.width / 50, p.y - Screen.width / 18, Screen.width / 25 * xueLiang / xueLiangC, Screen.width / 180f), xueLiang02);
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
    /// Sets the state back to walk one second after a pohuai contact; every contact starts its own
    /// timer.
    /// </summary>
    IEnumerator pohuai()
    {
        yield return new WaitForSeconds(1f);
        state = State.walk;
    }
}
