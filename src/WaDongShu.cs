/*
 * Runs a digging enemy on BaseGuaiWu that walks until it touches a tukuai or tukuaiIsDone block.
 * Then it switches to pohuai, plays its attack sound and calls lifeHurt on the block at most once
 * a second; leaving the block stops the sound and sets it back to walk. Each frame it picks a
 * sprite animation by state and facing and matches the attack volume to audio00.yinxiao. When
 * health falls below 1, it plays a shared death sound, removes itself and spawns JB30 and siwang.
 * A single bar shows health against the maximum taken in Start.
 */
using UnityEngine;

public class WaDongShu : BaseGuaiWu
{

    public GameObject JB30;
    public GameObject siwang;
    public Texture xueLiang01;
    public Texture xueLiang02;
    public float xueLiangC;

    public bool fire;
    /// <summary>
    /// Time.time before which no more block damage is dealt; both block tags share it.
    /// </summary>
    float nextFire;
    public BLGfire blg;
    public AudioSource ysgongji;
    /// <summary>
    /// Found by name in Start; on death, Update reads its audio00 component, so an object named
    /// sound has to exist.
    /// </summary>
    GameObject sound;


    // Use this for initialization
    void Start()
    {
        sound = GameObject.Find("sound");
        base.Start();
        // Taken after base.Start(), so it records the health value in place once the base setup
        // has run.
        this.xueLiangC = this.xueLiang;

    }

    // Update is called once per frame
    void Update()
    {
        base.Update();

        if (state == BaseGuaiWu.State.normal)
        {
            if (currentFangXiang == Vector3.up)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 2, 8, 10, 0);
            }
            if (currentFangXiang == Vector3.right)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 1, 8, 10, 0);
            }
            if (currentFangXiang == Vector3.left)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 0, 8, 10, 0);
            }
            if (currentFangXiang == Vector3.down)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 3, 8, 10, 0);
            }
        }
        if (state == BaseGuaiWu.State.pohuai)
        {
            if (currentFangXiang == Vector3.right)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 7, 6, 18, 0);
            }
            if (currentFangXiang == Vector3.down)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 5, 6, 18, 0);
            }
            if (currentFangXiang == Vector3.left)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 6, 6, 18, 0);
            }
            if (currentFangXiang == Vector3.up)
            {
                GetComponent<aniSprite>().ani(8, 8, 0, 4, 6, 18, 0);
            }
        }
        // Set every frame, so a change to audio00.yinxiao takes effect on the next frame.
        ysgongji.volume = (float)audio00.yinxiao;
        if (xueLiang < 1)
        {
            sound.GetComponent<audio00>().yssw.Play();
            // Destroy takes effect at the end of the frame, so the Instantiate calls below still
            // read this object's transform.
            Destroy(gameObject);
            Instantiate(JB30, transform.position, transform.rotation);
            Instantiate(siwang, transform.position, transform.rotation);
        }

    }
    void OnTriggerStay(Collider otherObject)
    {
        // Setting nextFire in the first branch also blocks the second branch in the same call.
        // Example: contact at time 5.2 deals damage and sets nextFire to 6.2.
        if (otherObject.tag == "tukuai" && Time.time > nextFire)
        {
            nextFire = Time.time + 1f;
            tukuai tk = (tukuai)otherObject.gameObject.GetComponent("tukuai");
            tk.lifeHurt();
        }
        if (otherObject.tag == "tukuaiIsDone" && Time.time > nextFire)
        {
            nextFire = Time.time + 1f;
            tukuaiIsDone tk = (tukuaiIsDone)otherObject.gameObject.GetComponent("tukuaiIsDone");
            tk.lifeHurt();
        }

    }
    void OnTriggerEnter(Collider otherObject)
    {

        base.OnTriggerEnter(otherObject);
        if (otherObject.collider.name == "UW")
        {
            // Snaps x and y to the UW object, keeps its own z, and turns the enemy to face up.
            transform.position = new Vector3(otherObject.gameObject.transform.position.x, otherObject.gameObject.transform.position.y, transform.position.z);
            currentFangXiang = Vector3.up;
        }
        if (otherObject.tag == "liangcang")
        {
            save.life += -2;
            Destroy(this.gameObject);
        }

        if (otherObject.tag == "tukuai" || otherObject.tag == "tukuaiIsDone")
        {
            // Entering a block starts the attack; OnTriggerExit undoes the state and the sound.
            state = BaseGuaiWu.State.pohuai;
            ysgongji.Play();
        }
    }

    void OnTriggerExit(Collider otherObject)
    {
        base.OnTriggerExit(otherObject);
        if (otherObject.tag == "tukuai" || otherObject.tag == "tukuaiIsDone")
        {
            ysgongji.Stop();
            state = BaseGuaiWu.State.walk;
        }
    }

    void OnGUI()
    {
        Vector3 pos = Camera.main.WorldToScreenPoint(this.gameObject.transform.position);
        Vector3 p = new Vector3(pos.x, Screen.height - pos.y, 0);
        if (xueLiang < xueLiangC && UIPublic.zanting == false && save.windowOpen == false && DesXueTiao == true)
        {
            GUI.DrawTexture(new Rect(p.x - 10, p.y - 30, 20, 2.5f), xueLiang01);
            // Fill is 20 * health / max. Example: 30 of 60 health gives 10 pixels of a 20-pixel
            // bar.
            GUI.DrawTexture(new Rect(p.x - 10, p.y - 30, 20 * xueLiang / xueLiangC, 2.5f), xueLiang02);
        }

        if (isDeceleration == true && save.windowOpen == false && UIPublic.zanting == false)
        {
            // The slow icon is Screen.width/18 square and centred on the enemy horizontally.
            GUI.DrawTexture(new Rect(p.x - Screen.width / 36f, p.y, Screen.width / 18f, Screen.width / 18f), Deceleration);
        }
        if (state == BaseGuaiWu.State.stop && save.windowOpen == false && UIPublic.zanting == false)
        {
            GUI.DrawTexture(new Rect(p.x - Screen.width / 20f, p.y - Screen.width / 20f, Screen.width / 10f, Screen.width / 10f), bingdong);
        }

    }
}
