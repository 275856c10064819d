/*
 * A BaseGuaiWu subclass with isPoHuai set that breaks what it meets. Entering a trigger of any of
 * the four jiazi kinds that is not yet broken, or of any of the four eee kinds, plays the attack
 * sound, calls closeJiazi and destroyJiazi (or destroyeee) and holds pohuai for one second before
 * walking again. Once health drops below a third of its starting value, it enters pohuai once,
 * spawns bfspeed and calls Bfspeed. Reaching "liangcang" costs two save.life, and OnGUI draws a
 * health bar and status icons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class xiezi : BaseGuaiWu
{
    private float skill;
    public GameObject fxxue02;
    public Transform fx;
    public Texture xueLiang01;
    public Texture xueLiang02;
    public float xueLiangC;
    public AudioSource xzgongji;
    private GameObject sound;
    void Start()
    {
        // Set before base.Start, so the flag is already true when base.Start runs.
        isPoHuai = true;
        sound = GameObject.Find("sound");
        base.Start();
        // Health after base.Start is the full value used by both the bar and the one-third
        // threshold.
        xueLiangC = xueLiang;
    }

    // Update is called once per frame
    void Update()
    {
        base.Update();
        // Copies the global effect volume every frame, so setting changes apply while this object
        // is alive.
        xzgongji.volume = (float)audio00.yinxiao;
        // During pohuai an animation set is chosen by direction, with a last argument of 1 where
        // the walk sets use 0.
        if (state == State.pohuai && currentFangXiang == Vector3.right )
        {
            this.GetComponent<aniSprite>().ani(6, 8, 0, 6, 5, 8, 1);
        }
        if (state == State.pohuai && currentFangXiang == Vector3.down)
        {
            this.GetComponent<aniSprite>().ani(6, 8, 0, 4, 5, 8, 1);
        }
        if (state == State.pohuai && currentFangXiang == Vector3.left)
        {
            this.GetComponent<aniSprite>().ani(6, 8, 0, 7, 5, 8, 1);
        }
        if (state == State.pohuai && currentFangXiang == Vector3.up)
        {
            this.GetComponent<aniSprite>().ani(6, 8, 0, 5, 5, 8, 1);
        }

        if (state == State.walk)
        {
            // Walking has two speed bands: below 11 uses the slower sets, and above 10.99 uses the
            // same argument sets with 14 in sixth place.
            if (currentFangXiang == Vector3.up && currentSpeed < 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 2, 6, 9, 0);
            }
            if (currentFangXiang == Vector3.right && currentSpeed < 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 1, 5, 8, 0);
            }
            if (currentFangXiang == Vector3.left && currentSpeed < 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 0, 5, 8, 0);
            }
            if (currentFangXiang == Vector3.down && currentSpeed < 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 3, 6, 9, 0);
            }
            if (currentFangXiang == Vector3.up && currentSpeed > 10.99f )
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 2, 6, 14, 0);
            }
            if (currentFangXiang == Vector3.right && currentSpeed > 10.99f )
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 1, 5, 14, 0);
            }
            if (currentFangXiang == Vector3.left && currentSpeed > 10.99f)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 0, 5, 14, 0);
            }
            if (currentFangXiang == Vector3.down && currentSpeed > 10.99f)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 3, 6, 14, 0);
            }

        }

        if (xueLiang < 1) {
            sound.GetComponent<audio00>().xzsiwang.Play();
        }
        // skill starts at 0 and becomes 1 here, so this fires at most once; with xueLiangC 30 it
        // fires on the first frame xueLiang is under 10.
        if (xueLiang < xueLiangC/3 && skill == 0) {
            skill = 1;
            state = State.pohuai;
            StartCoroutine(BFspeed());
        }
    }
    private void OnTriggerEnter(Collider otherObject) {
        base.OnTriggerEnter(otherObject);
        // Costs two lives, twice what mushu and xiaoshu take.
        if (otherObject.tag == "liangcang") {
            save.life -= 2;
            Destroy(this.gameObject);
            Handheld.Vibrate();
        }
        if (otherObject.tag == "jiazi")
        {
            // The broken check keeps a jiazi from being handled twice on a later trigger entry;
            // marking it broken after closeJiazi and destroyJiazi closes that path.
            Jiazi jiazi = (Jiazi)otherObject.gameObject.GetComponent("Jiazi");
            if (jiazi.state != Jiazi.State.broken)
            {
                xzgongji.Play();
                // The matching base method runs 0.3 s later, after this jiazi has already been
                // closed and destroyed below.
                StartCoroutine(jiazi1());
                jiazi.closeJiazi();
                jiazi.destroyJiazi();
                jiazi.state = Jiazi.State.broken;
                state = State.pohuai;
                // Each hit starts its own pohuai timer; the first to finish sets walk, even if a
                // later hit started another.
                StartCoroutine(pohuai());
            }
            
        }
        if (otherObject.tag == "jiazilevel")
        {
            Jiazilevel jiazi = (Jiazilevel)otherObject.gameObject.GetComponent("Jiazilevel");
            if (jiazi.state != Jiazilevel.State.broken)
            {
                xzgongji.Play();
                StartCoroutine(jiazi2());
                jiazi.closeJiazi();
                jiazi.destroyJiazi();
                jiazi.state = Jiazilevel.State.broken;
                state = State.pohuai;
                StartCoroutine(pohuai());
            }

        }
        if (otherObject.tag == "jiazilevel3")
        {
            Jiazilevel3 jiazi = (Jiazilevel3)otherObject.gameObject.GetComponent("Jiazilevel3");
            if (jiazi.state != Jiazilevel3.State.broken)
            {
                xzgongji.Play();
                StartCoroutine(jiazi3());
                jiazi.closeJiazi();
                jiazi.destroyJiazi();
                jiazi.state = Jiazilevel3.State.broken;
                state = State.pohuai;
                StartCoroutine(pohuai());
            }

        }
        if (otherObject.tag == "jiazilevel4")
        {
            Jiazilevel4 jiazi = (Jiazilevel4)otherObject.gameObject.GetComponent("Jiazilevel4");
            if (jiazi.state != Jiazilevel4.State.broken)
            {
                xzgongji.Play();
                StartCoroutine(jiazi4());
                jiazi.closeJiazi();
                jiazi.destroyJiazi();
                jiazi.state = Jiazilevel4.State.broken;
                state = State.pohuai;
                StartCoroutine(pohuai());
            }

        }

        // The eee kinds have no broken check, so every entry replays the sound and calls
        // destroyeee.
        if (otherObject.tag == "eee")
        {
            xzgongji.Play();
            state = State.pohuai;
            StartCoroutine(pohuai());
            eee dzz = (eee)otherObject.gameObject.GetComponent("eee");
            dzz.destroyeee();
        }
        if (otherObject.tag == "eeelevel")
        {
            xzgongji.Play();
            state = State.pohuai;
            StartCoroutine(pohuai());
            eeelevel dzz = (eeelevel)otherObject.gameObject.GetComponent("eeelevel");
            dzz.destroyeee();
        }
        if (otherObject.tag == "eeelevel3")
        {
            xzgongji.Play();
            state = State.pohuai;
            StartCoroutine(pohuai());
            eeelevel3 dzz = (eeelevel3)otherObject.gameObject.GetComponent("eeelevel3");
            dzz.destroyeee();
        }
        if (otherObject.tag == "eeelevel4")
        {
            xzgongji.Play();
            state = State.pohuai;
            StartCoroutine(pohuai());
            eeelevel4 dzz = (eeelevel4)otherObject.gameObject.GetComponent("eeelevel4");
            dzz.destroyeee();
        }
    }
    void OnGUI()
    {
        Vector3 xiezi = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        Vector3 hp03 = new Vector3(xiezi.x, Screen.height - xiezi.y, 0);
        if (xueLiang < xueLiangC && !UIPublic.zanting && !save.windowOpen)
        {
            if (DesXueTiao)
            {
                // The bar is Screen.width/18 wide, e.g. 72 px at 1296 px, centred by the /36
                // offset and drawn Screen.width/16 above the object.
                GUI.DrawTexture(new Rect(hp03.x - Screen.width / 36, hp03.y - Screen.width / 16, Screen.width / 18, Screen.width / 180f), xueLiang01);
                GUI.DrawTexture(new Rect(hp03.x - Screen.width / 36, hp03.y - Screen.width / 16, Screen.width / 18 * (xueLiang / xueLiangC), Screen.width / 180f), xueLiang02);
            }
        }
        if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
            GUI.DrawTexture(new Rect(hp03.x - Screen.width / 30f, hp03.y, Screen.width / 15f, Screen.width / 15f), Deceleration);
        }
        if (state == State.stop && !save.windowOpen && !UIPublic.zanting)
        {
            GUI.DrawTexture(new Rect(hp03.x - Screen.width / 20f, hp03.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
        }
    }
    /// <summary>
    /// The shared end of each collision's pohuai hold: one second, then walk.
    /// </summary>
    IEnumerator pohuai() {
        yield return new WaitForSeconds(1);
        state = State.walk;
    }
    /// <summary>
    /// Waits half a second in pohuai, spawns bfspeed at fx, waits half a second more, then sets
    /// walk and calls the inherited Bfspeed(). pohuai lasts 1 s in total unless another coroutine
    /// changes state.
    /// </summary>
    IEnumerator BFspeed()
    {
        yield return new WaitForSeconds(0.5f);
        Instantiate(bfspeed, fx.transform.position, Quaternion.identity);
        yield return new WaitForSeconds(0.5f);
        state = State.walk;
        Bfspeed();
    }
    /// <summary>
    /// The base. prefix reaches the inherited jiazi1; a bare jiazi1() here would name this
    /// coroutine instead.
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
