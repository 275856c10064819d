/*
 * A variant of xiezi with the same trigger handling for the jiazi and eee kinds, one-second pohuai
 * holds, 0.3 s jiazi delays and a two-life cost at "liangcang". It differs in a fixed skill
 * threshold of health under 10, and BFspeed spawns fxskill and speedskill alongside bfspeed. It
 * also drops baodai when health is below 1, splits its walk bands strictly at 11 and draws a wider
 * health bar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class xiezi02 : BaseGuaiWu
{
    private float skill;
    public GameObject fxxue02;
    public GameObject baodai;
    public Transform fx;
    public GameObject fxskill;
    public GameObject speedskill;
    public Texture xueLiang01;
    public Texture xueLiang02;
    public float xueLiangC;
    public AudioSource xzgongji;
    private GameObject sound;
    void Start()
    {
        // Set before base.Start so base.Start already sees it; xueLiangC is then captured from the
        // health base.Start leaves.
        isPoHuai = true;
        sound = GameObject.Find("sound");
        base.Start();
        xueLiangC = xueLiang;
    }

    // Update is called once per frame
    void Update()
    {
        base.Update();
        // Effect volume is copied from audio00.yinxiao each frame, so it follows setting changes.
        xzgongji.volume = (float)audio00.yinxiao;
        // pohuai uses its own per-direction sets ending in 1, where the walk sets end in 0.
        if (state == State.pohuai && currentFangXiang == Vector3.right)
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

        // Below 11 the slower animation sets are used; above 11 the same sets are used with 14 in
        // sixth place.
        if (state == State.walk)
        {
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
            // The bands are split strictly at 11: a currentSpeed of exactly 11 matches neither, so
            // no walk animation call is made that frame.
            if (currentFangXiang == Vector3.up && currentSpeed > 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 2, 6, 14, 0);
            }
            if (currentFangXiang == Vector3.right && currentSpeed > 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 1, 5, 14, 0);
            }
            if (currentFangXiang == Vector3.left && currentSpeed > 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 0, 5, 14, 0);
            }
            if (currentFangXiang == Vector3.down && currentSpeed > 11)
            {
                this.GetComponent<aniSprite>().ani(6, 8, 0, 3, 6, 14, 0);
            }

        }

        if (xueLiang < 1)
        {
            sound.GetComponent<audio00>().xzsiwang.Play();
            Instantiate(baodai, this.transform.position, Quaternion.identity);
        }
        // Unlike xiezi's one-third rule the threshold is fixed: with starting health 30 it matches
        // one third, while with 60 it fires at one sixth. skill going from 0 to 1 keeps it to a
        // single firing.
        if (xueLiang < 10 && skill == 0)
        {
            skill = 1;
            state = State.pohuai;
            StartCoroutine(BFspeed());
        }
    }
    private void OnTriggerEnter(Collider otherObject)
    {
        base.OnTriggerEnter(otherObject);
        // Removed on reaching "liangcang", taking two lives.
        if (otherObject.tag == "liangcang")
        {
            save.life -= 2;
            Destroy(this.gameObject);
            Handheld.Vibrate();
        }
        if (otherObject.tag == "jiazi")
        {
            // State is checked before any effect, so an already broken jiazi gives no sound, no
            // delayed base call and no pohuai hold.
            Jiazi jiazi = (Jiazi)otherObject.gameObject.GetComponent("Jiazi");
            if (jiazi.state != Jiazi.State.broken)
            {
                xzgongji.Play();
                // Started before closeJiazi and destroyJiazi, but its base.jiazi1 call lands 0.3 s
                // after them.
                StartCoroutine(jiazi1());
                jiazi.closeJiazi();
                jiazi.destroyJiazi();
                jiazi.state = Jiazi.State.broken;
                state = State.pohuai;
                // Overlapping pohuai coroutines each set walk after one second, so the earliest
                // one ends the hold.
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

        // The eee kinds have no broken state here, so each entry plays the sound, restarts pohuai
        // and calls destroyeee.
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
                // The bar is Screen.width/13 wide, e.g. 100 px at 1300 px, centred by the /26
                // offset and Screen.width/15 above, which is wider than xiezi's /18.
                GUI.DrawTexture(new Rect(hp03.x - Screen.width / 26, hp03.y - Screen.width / 15, Screen.width / 13, Screen.width / 180f), xueLiang01);
                GUI.DrawTexture(new Rect(hp03.x - Screen.width / 26, hp03.y - Screen.width / 15, Screen.width / 13 * (xueLiang / xueLiangC), Screen.width / 180f), xueLiang02);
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
    /// Ends a collision's pohuai hold after one second.
    /// </summary>
    IEnumerator pohuai()
    {
        yield return new WaitForSeconds(1);
        state = State.walk;
    }
    /// <summary>
    /// Holds pohuai for one second around the spawns: bfspeed and fxskill at fx, speedskill at this
    /// position, all unrotated, then walk and Bfspeed().
    /// </summary>
    IEnumerator BFspeed()
    {
        yield return new WaitForSeconds(0.5f);
        Instantiate(bfspeed, fx.transform.position, Quaternion.identity);
        Instantiate(fxskill, fx.transform.position, Quaternion.identity);
        Instantiate(speedskill, this.transform.position, Quaternion.identity);
        yield return new WaitForSeconds(0.5f);
        state = State.walk;
        Bfspeed();
    }
    /// <summary>
    /// The base. prefix calls the inherited jiazi1; a bare name here would resolve to this
    /// coroutine.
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
