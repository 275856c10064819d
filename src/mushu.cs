/*
 * A BaseGuaiWu subclass that breeds. A walking instance that touches a "shu" trigger runs jiaopei
 * through fz1, fz2 and dd, and during fz2 Update clones xs (a xiaoshu) at most once per fireRate
 * seconds, passing on its own direction. A "liangcang" collision costs one save.life and destroys
 * it. Projectile hits that leave xueLiang below 1 spawn a siwang effect chosen by direction. OnGUI
 * draws a health bar and status icons at its screen position.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class mushu : BaseGuaiWu
{
    private float curP;
    private float min;
    /// <summary>
    /// Bounds for the random z offset of each clone; min stays 0, so curP lands between 0 and 1.
    /// </summary>
    private float max = 1f;
    public xiaoshu xs;
    private float nextFire;
    private float fireRate = 2.5f;
    public GameObject siwangR;
    public GameObject siwangU;
    public Transform swpos;
    public float xueLiangC;
    public Texture xueLiang01;
    public Texture xueLiang02;
    private Vector3 xyz;
    private GameObject sound;
    void Start()
    {
        base.Start();
        sound = GameObject.Find("sound");
        // Records health as base.Start leaves it, as the full-bar value; OnGUI shows the bar only
        // below it and scales the fill by xueLiang / xueLiangC.
        xueLiangC = xueLiang;
    }

    // Update is called once per frame
    void Update()
    {
        base.Update();
        if (state == State.jp || state == State.fz2 || state == State.dd || state == State.walk) {
            if (currentFangXiang == Vector3.up)
            {
                this.GetComponent<aniSprite>().ani(6, 4, 0, 2, 5, 8, 0);
            }
            if (currentFangXiang == Vector3.right)
            {
                this.GetComponent<aniSprite>().ani(6, 4, 0, 0, 6, 10, 0);
            }
            if (currentFangXiang == Vector3.left)
            {
                this.GetComponent<aniSprite>().ani(6, 4, 0, 1, 6, 10, 0);
            }
            if (currentFangXiang == Vector3.down)
            {
                this.GetComponent<aniSprite>().ani(6, 4, 0, 3, 5, 8, 0);
            }
        }
        if (state == State.fz1)
        {
            this.GetComponent<aniSprite>().ani(6, 4, 5, 3, 1, 1, 0);
        }
        if (state == State.fz2)
        {
            // Clones only when the cooldown has passed, the game is not paused and sumCount is
            // under 60. nextFire starts at 0, so the very first fz2 frame can already clone.
            if(Time.time > nextFire && !UIPublic.zanting && sumCount<60)
            {
                curP = UnityEngine.Random.Range(min, max);
                // The clone is shifted by curP/4 along z, so it lands 0 to 0.25 ahead; for
                // example, curP 0.6 places it 0.15 further along z.
                xyz =new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z + (curP / 4));
                // The next clone comes no earlier than 2.5 s later, so a 12.5 s fz2 phase holds
                // only roughly five clones.
                nextFire = Time.time + fireRate;
                xiaoshu clone1 = Instantiate(xs, xyz, this.transform.rotation) as xiaoshu;
                clone1.currentFangXiang = currentFangXiang;
            }
        }
    }
    private void OnCollisionEnter(Collision collision) {
        if (collision.gameObject.tag == "liangcang") {
            sound.GetComponent<audio00>().laoshu.Play();
            sound.GetComponent<audio00>().wuya.Play();
            save.life -= 1;
            Destroy(this.gameObject);
            Handheld.Vibrate();
        }
    }
    private void OnTriggerEnter(Collider otherObject) {
        base.OnTriggerEnter(otherObject);
        // jiaopei leaves walk at once, so further "shu" contacts cannot restart it until its 30.5
        // s cycle returns to walk. sumCount under 70 is also required.
        if (otherObject.tag == "shu" && state == State.walk && sumCount<70) {
            StartCoroutine(jiaopei());
        }
        if (otherObject.tag == "projectile" || otherObject.tag == "szskill" || otherObject.tag == "proEEL" || otherObject.tag == "proEEL3" || otherObject.tag == "projectileEE")
        {
            // Checked after base.OnTriggerEnter has handled the hit, so it sees the health that
            // call leaves.
            if (xueLiang < 1f) {
                if (currentFangXiang == Vector3.up)
                {
                    Instantiate(siwangU, this.transform.position, this.transform.rotation);
                }
                if (currentFangXiang == Vector3.right)
                {
                    Instantiate(siwangR, this.transform.position, this.transform.rotation);
                }
                if (currentFangXiang == Vector3.left)
                {
                    // Left reuses the siwangR effect but takes swpos's rotation instead of this
                    // object's.
                    Instantiate(siwangR, this.transform.position, swpos.transform.rotation);
                }
                if (currentFangXiang == Vector3.down)
                {
                    Instantiate(siwangU, this.transform.position, this.transform.rotation);
                }
            }
        }

    }
    void OnGUI()
    {
        Vector3 shu = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        // WorldToScreenPoint measures y from the bottom while GUI measures it from the top, hence
        // the flip.
        Vector3 hp01 = new Vector3(shu.x, Screen.height - shu.y, 0);
        if (xueLiang < xueLiangC && !UIPublic.zanting && !save.windowOpen)
        {
            if (DesXueTiao)
            {
                // At Screen.width 1120 this gives a 40 px bar centred on the object and 56 px
                // above it; at half health the fill drawn next is 20 px.
                GUI.DrawTexture(new Rect(hp01.x - Screen.width / 56, hp01.y - Screen.width / 20, Screen.width / 28, Screen.width / 200f), xueLiang01);
                GUI.DrawTexture(new Rect(hp01.x - Screen.width / 56, hp01.y - Screen.width / 20, Screen.width / 28 * (xueLiang / xueLiangC), Screen.width / 200f), xueLiang02);
            }
        }
        if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
            GUI.DrawTexture(new Rect(hp01.x - Screen.width / 30f, hp01.y, Screen.width / 15f, Screen.width / 15f), Deceleration);
        }
        if (state == State.stop && !save.windowOpen && !UIPublic.zanting)
        {
            GUI.DrawTexture(new Rect(hp01.x - Screen.width / 20f, hp01.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
        }
    }
    IEnumerator jiaopei()
    {
        state = State.fz1;
        yield return new WaitForSeconds(3);
        state = State.fz2;
        yield return new WaitForSeconds(12.5f);
        state = State.dd;
        yield return new WaitForSeconds(15);
        state = State.walk;
    }
}
