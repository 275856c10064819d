/*
 * Small BaseGuaiWu subclass that mushu clones during fz2. It starts with 8 health and speed 25 and
 * plays a directional walk animation. Entering a "liangcang" trigger costs one save.life and
 * destroys it, and it draws a health bar and status icons above itself.
 */
using UnityEngine;

public class xiaoshu : BaseGuaiWu
{
    private float curP;
    private float min;
    private float max = 1f;
    public float xueLiangC;
    public Texture xueLiang01;
    public Texture xueLiang02;
    void Start()
    {
        base.Start();
        // Set after base.Start, so these values replace whatever base.Start left; xueLiangC then
        // records 8 as the full-bar value.
        xueLiang = 8;
        xueLiangC = xueLiang;
        speed = 25;
    }

    void Update()
    {
        base.Update();
        if (state == State.walk)
        {
            if (currentFangXiang == Vector3.up)
            {
                this.GetComponent<aniSprite>().ani(5, 4, 0, 2, 5, 10, 0);
            }
            if (currentFangXiang == Vector3.right)
            {
                this.GetComponent<aniSprite>().ani(5, 4, 0, 0, 5, 12, 0);
            }
            if (currentFangXiang == Vector3.left)
            {
                this.GetComponent<aniSprite>().ani(5, 4, 0, 1, 5, 12, 0);
            }
            if (currentFangXiang == Vector3.down)
            {
                this.GetComponent<aniSprite>().ani(5, 4, 0, 3, 5, 12, 0);
            }

        }
    }
    private void OnTriggerEnter(Collider otherObject) {
        base.OnTriggerEnter(otherObject);
        // Unlike mushu, which reacts to a collision, this reacts to a trigger and plays no sound.
        if (otherObject.tag == "liangcang") {
            save.life -= 1;
            Destroy(this.gameObject);
            Handheld.Vibrate();
        }
    }

    void OnGUI()
    {
        Vector3 xiaoshu = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        Vector3 hp02 = new Vector3(xiaoshu.x, Screen.height - xiaoshu.y, 0);
        if (xueLiang < xueLiangC && !UIPublic.zanting && !save.windowOpen )
        {
            if (DesXueTiao)
            {
                // The bar is Screen.width/32 wide, e.g. 40 px on a 1280 px screen, centred by the
                // /64 offset; the fill drawn next scales by xueLiang/8.
                GUI.DrawTexture(new Rect(hp02.x - Screen.width / 64, hp02.y - Screen.width / 20, Screen.width / 32, Screen.width / 200f), xueLiang01);
                GUI.DrawTexture(new Rect(hp02.x - Screen.width / 64, hp02.y - Screen.width / 20, Screen.width / 32 * (xueLiang / xueLiangC), Screen.width / 200f), xueLiang02);
            }
        }
        if (isDeceleration && !save.windowOpen && !UIPublic.zanting) {
            GUI.DrawTexture(new Rect(hp02.x - Screen.width / 30f, hp02.y, Screen.width / 15f, Screen.width / 15f), Deceleration);
        }
        if (state == State.stop && !save.windowOpen && !UIPublic.zanting)
        {
            GUI.DrawTexture(new Rect(hp02.x - Screen.width / 20f, hp02.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
        }
    }
}
