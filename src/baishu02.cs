/*
 * Controls a walking enemy on BaseGuaiWu that picks a sprite animation each frame from its state
 * and facing. When health falls below 1, it spawns a baodai object. Reaching a liangcang-tagged
 * object costs save.life 2, vibrates the device and removes the enemy. Touching an eee-style
 * object puts it into pohuai, calls destroyeee on that object, and starts a one-second coroutine
 * back to walk. OnGUI draws a health bar scaled to Screen.width/15 with slow and frozen icons.
 * Coroutine wrappers run the base jiazi methods after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class baishu02 : BaseGuaiWu
{

    public Texture xueLiang01;
    public Texture xueLiang02;
    /// <summary>
    /// Maximum health, captured after base.Start(); the bar fill is measured against it.
    /// </summary>
    public float xueLiangC;
    private Vector3 pos = new Vector3(0, 0, 0);
    /// <summary>
    /// Object spawned at the enemy's position once its health falls below 1.
    /// </summary>
    public GameObject baodai;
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
            // Quaternion.identity gives the spawned baodai the default rotation, not the enemy's.
            Object.Instantiate(baodai, transform.position, Quaternion.identity);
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
            // The four eee-style branches repeat the same steps, and only the matching tag's
            // component is fetched.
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
        Vector3 p = new Vector3(pos.x, Screen.height - pos.y, 0);
        if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true)
        {
            // Integer division on Screen.width: at width 1280, the offset is 42 and the bar is 85
            // wide, raised 85 pixels. At 50 of 100 health, the fill is 42.5.
            GUI.DrawTexture(new Rect(p.x - Screen.width / 30, p.y - Screen.width / 15, Screen.width / 15, Screen.width / 180f), xueLiang01);
            GUI.DrawTexture(new Rect(p.x - Screen.width / 30, p.y - Screen.width / 15, (Screen.width / 15) * xueLiang / xueLiangC, Screen.width / 180f), xueLiang02);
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
    /// Returns the state to walk one second after each pohuai contact; overlapping contacts each
    /// run their own timer.
    /// </summary>
    IEnumerator pohuai()
    {
        yield return new WaitForSeconds(1f);
        state = State.walk;
    }
    /// <summary>
    /// When started as a coroutine, it waits 0.3 seconds and then calls the base jiazi1; jiazi2 to
    /// jiazi4 repeat this for their base versions.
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
