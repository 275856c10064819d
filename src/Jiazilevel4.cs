/*
 * Controls the top tier of the same clickable object. With no upgrade, its main panel shows an
 * isMax marker and only a remove button, while a broken object gets a paid repair panel. Update
 * counts brokenTime down once a second and reopens at zero, steps xx for blinking icons, and opens
 * or closes panels on clicks near or far from the object. OnGUI draws everything relative to the
 * object's projected screen point each frame. Panels share the static startUI.UIHelp flag, and the
 * public close, destroy and sleep methods start timed coroutines that return state to open.
 */
using UnityEngine;
using System.Collections;

public class Jiazilevel4 : MonoBehaviour
{
    public Texture background;
    public Texture revoke;
    /// <summary>
    /// Costs at this tier: repair 5, a refund of 15 from the max panel and 7 from the repair panel.
    /// </summary>
    private int priceRepair = 5;
    private int priceRevokeOK = 15;
    private int priceRevokeNO = 7;
    public bool level;
    public bool repair;
    private bool czts;
    private GameObject CZ;
    /// <summary>
    /// Steps up every 0.2 s; OnGUI blinks the repair hint on its parity.
    /// </summary>
    private float xx;
    private float next;
    
    
    public State state;
    public GameObject chentu;
    public Transform ct;
    
    public GameObject fxwang;
    public GameObject fxwang2;
    
    private GameObject sound;
    private bool ui;
    private float a;
    
    public Texture repair01;
    public Texture repair02;
    public Texture repairOK;
    public Texture repairNO;
    public Texture isMax;

    public GameObject destoryfx;
    public GameObject upfx;
    public GameObject fxzs;
    
    private GUIStyle style0 = new GUIStyle ();
    private GUIStyle style1 = new GUIStyle ();
    public GUISkin customSkin;
    
    public enum State
    {
        open,
        close,
        cooldown,
        broken,
        sleep,
        /// <summary>
        /// normal shares value 0 with open, so the two compare equal.
        /// </summary>
        normal = open
    }
    
    /// <summary>
    /// Seconds left while broken. Nothing in this class sets State.broken or brokenTime; Update
    /// only reacts once they hold a broken value.
    /// </summary>
    public float brokenTime;    
    private float nextBT;
        
    void Start () {
        CZ = GameObject.Find ("Main Camera");
        ui = true;
        StartCoroutine("deui");
        sound = GameObject.Find ("sound");
        sound.GetComponent<audio00>().shengji.Play();
        sound.GetComponent<audio00>().jinbi.Play();
        state = State.open;
        gameObject.animation.Play("open");
        // Every new instance raises two static counters on other classes, including the one
        // Jiazilevel3.levelup creates.
        guan001.jzamt ++;
        guan007.jiaziAmt ++;
    }
    
    void Update () {
        
        if(state == State.broken)
        {
        // Recovery is tested before the countdown, so reaching 0 is seen on the next frame; an
        // open repair panel is closed and the UIHelp flag is released.
        if(brokenTime < 1f)
        {
        state = State.open;
        if(repair)
        {
        repair = false;
        startUI.UIHelp = 0;
        }
        Instantiate(upfx,transform.position,Quaternion.identity);
        gameObject.animation.Play("open");
        }
        }
        
        if(state == State.broken)
        {
        // If nextBT is already past when breaking starts, the first decrement is immediate:
        // brokenTime 3 gives roughly 2 s broken.
        if(Time.time > nextBT)
        {
        nextBT = Time.time + 1f;
        brokenTime += -1f;
        }
        }
        
        
        if(ui){
            a += 0.5f;
        }
        if(Time.time > next){
            next = Time.time + 0.2f;
            xx ++;
        }
        
       // With no levelup state here, only sleep blocks clicks; open and cooldown both let a panel
       // open.
       if(Input.GetMouseButtonDown(0) && state != State.sleep)
       {
         if(startUI.UIHelp == 0 && save.windowOpen == false)
         {
         Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
         if(transform.position.x - 6f < mousePosition.x)
         {
          if(mousePosition.x < transform.position.x + 6f)
          {
            if(transform.position.y - 6f < mousePosition.y)
            {
             // The hit box reaches 6 units left, right and below but only 3 above: with the object
             // at (10, 20), (12, 22) hits and (12, 24) misses.
             if(mousePosition.y < transform.position.y + 3f)
             {
                 if(state != State.broken && level == false)
             {
                 level = true;
                 startUI.UIHelp = 1;
             }
             
             if(state == State.broken && repair == false)
             {
                 repair = true;
                 startUI.UIHelp = 1;
             }
             }
                 
             }
              
            }
          
            }
            }
            }
            
         if(Input.GetMouseButtonDown(0))
         {
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A click more than 23 units away on either axis closes any open panel; an opening
            // click lies within 6 units, so it is not closed in the same frame.
            if(transform.position.x + 23f < mousePosition.x || mousePosition.x < transform.position.x - 23f || transform.position.y - 23f > mousePosition.y || mousePosition.y > transform.position.y + 23f)
          {
              if(level)
            {
                 level = false;
                 startUI.UIHelp = 0;
            }       
            
           
              if(repair)
            {
                 repair = false;
                 startUI.UIHelp = 0;
            }    
            }
            }
        
     }
    
    void OnGUI()
    {
        
        GUI.skin = customSkin;
        style0.fontSize = Screen.width / 44;
        style0.normal.textColor = new Color (1f, 1f, 1f, 1f);
        style0.fontStyle = FontStyle.Bold;
        
        
        style1.fontSize =  Screen.width / 44;
        style1.normal.textColor = new Color (0.6f, 0f, 0f, 1f);
        style1.fontStyle = FontStyle.Bold;
        
        Vector3 doorPositoin = Camera.main.WorldToScreenPoint(gameObject.transform.position);
            // GUI y runs from the top, so the screen y is flipped: 200 on a 720 px screen becomes
            // 520.
            Vector3 doorGUIPositoin = new Vector3(doorPositoin.x, Screen.height - doorPositoin.y, 0);
        
        
        // The blinking repair hint and countdown show only until the repair panel is opened.
        if(state == State.broken && repair == false && save.windowOpen == false)
        {
            if(xx % 2 == 0)
            {
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 36f,doorGUIPositoin.y - Screen.width / 18f,Screen.width / 18f,Screen.width / 18f),repair01);
        }
            if(xx % 2 > 0)
            {
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 36f,doorGUIPositoin.y - Screen.width / 18f,Screen.width / 18f,Screen.width / 18f),repair02);
        }
        
        
        GUI.Label(new Rect(doorGUIPositoin.x - Screen.width / 100f,doorGUIPositoin.y - Screen.width / 35f,Screen.width / 18f,Screen.width / 18f),brokenTime.ToString(),style1);
        }
        
        if(level && state != State.broken && save.windowOpen == false)
        {
            
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 8f,doorGUIPositoin.y - Screen.width / 8f,Screen.width / 4f,Screen.width / 4f),background);
        
        
        // isMax fills the slot where the lower tier shows its upgrade button, so this panel offers
        // only removal.
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 24f,doorGUIPositoin.y - Screen.width / 8f,Screen.width / 12f,Screen.width / 12f),isMax);
        
        
        
        if(GUI.Button(new Rect(doorGUIPositoin.x - Screen.width / 20f,doorGUIPositoin.y + Screen.width / 25f,Screen.width / 10f,Screen.width / 10f),revoke))
        {  
                   RaycastHit hit;
               // A 15-unit ray along +z moves whatever lies behind to z = 1 at this object's x and
               // y before removal.
               if(Physics.Raycast (transform.position,Vector3.forward, out hit,15))
                {
                hit.transform.position = new Vector3(transform.position.x,transform.position.y, 1);
                }
            // Destroy is deferred to the end of the frame, so the refund and the UIHelp reset
            // still run.
            Destroy(gameObject);   
            save.goldcoin = save.goldcoin + priceRevokeOK;
            startUI.UIHelp = 0;
        }
        
        
        GUI.Label(new Rect(doorGUIPositoin.x - Screen.width / 80f,doorGUIPositoin.y + Screen.width / 9.48f,Screen.width / 12f,Screen.width / 12f),priceRevokeOK.ToString(),style0);
        }
        
        
        
        if(repair && save.windowOpen == false)
        {
            // Clearing level every frame keeps the max panel from drawing alongside this one.
            level = false;
            
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 8f,doorGUIPositoin.y - Screen.width / 8f,Screen.width / 4f,Screen.width / 4f),background);
        
        if(save.goldcoin > priceRepair-1)
            {
        if(GUI.Button(new Rect(doorGUIPositoin.x - Screen.width / 20f,doorGUIPositoin.y - Screen.width / 7.5f,Screen.width / 10f,Screen.width / 10f),repairOK))
        {
            Instantiate(fxzs,transform.position,Quaternion.identity);
            state = State.open;
            gameObject.animation.Play("open");
            repair = false;
            // Repair is paid at once and reopens the object before brokenTime runs out.
            save.goldcoin += -priceRepair;
            startUI.UIHelp = 0;
        }
        }
        
      
        if(save.goldcoin < priceRepair)
        {
            GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 24f,doorGUIPositoin.y - Screen.width / 8f,Screen.width / 12f,Screen.width / 12f),repairNO);
        }
        
        
        
        if(GUI.Button(new Rect(doorGUIPositoin.x - Screen.width / 20f,doorGUIPositoin.y + Screen.width / 25f,Screen.width / 10f,Screen.width / 10f),revoke))
        {  
                   RaycastHit hit;
               if(Physics.Raycast (transform.position,Vector3.forward, out hit,15))
                {
                hit.transform.position = new Vector3(transform.position.x,transform.position.y, 1);
                }
            Destroy(gameObject);
            save.goldcoin = save.goldcoin + priceRevokeNO;
            startUI.UIHelp = 0;
        }
        
        GUI.Label(new Rect(doorGUIPositoin.x,doorGUIPositoin.y - Screen.width / 14.5f,Screen.width / 12f,Screen.width / 12f),priceRepair.ToString(),style0);
        GUI.Label(new Rect(doorGUIPositoin.x,doorGUIPositoin.y + Screen.width / 9.48f,Screen.width / 12f,Screen.width / 12f),priceRevokeNO.ToString(),style0);
        
        }
        
        
     }
    
    
    IEnumerator deui()
    {
        yield return new WaitForSeconds (0.8f);
        ui = false;

    }
    
    
    public void closeJiazi()
    {
        state = State.cooldown;
        gameObject.animation.Play("cooldown");
        sound.GetComponent<audio00>().jiaziyao.Play();
        StartCoroutine("cooldown");
    } 
    
    /// <summary>
    /// Plays effects after 0.4 s without changing state or brokenTime.
    /// </summary>
    public void destroyJiazi()
    {
        
        StartCoroutine("destroy");
        
    }
    
    
    public void sleepJZ()
    {
        state = State.sleep;
        StartCoroutine("sleep");
        StartCoroutine("wang");
    }
    
    public void sleepJZBS()
    {
        state = State.sleep;
        StartCoroutine("sleep02");
        StartCoroutine("wang2");
    }
    
    
     /// <summary>
     /// Reopens after 15.5 s whatever the state, unlike cooldown.
     /// </summary>
     IEnumerator sleep()
    {
        yield return new WaitForSeconds (15.5f);
        state = State.open;
        gameObject.animation.Play("open");

    }
    
     IEnumerator sleep02()
    {
        yield return new WaitForSeconds (25.5f);
        state = State.open;
        gameObject.animation.Play("open");

    }
    
    /// <summary>
    /// After 0.5 s, plays the close animation and spawns fxwang at ct.
    /// </summary>
    IEnumerator wang()
    {
        yield return new WaitForSeconds (0.5f);
        gameObject.animation.Play("close");
        Instantiate(fxwang,ct.transform.position,Quaternion.identity);

    }
    
    IEnumerator wang2()
    {
        yield return new WaitForSeconds (0.5f);
        gameObject.animation.Play("close");
        Instantiate(fxwang2,ct.transform.position,Quaternion.identity);

    }
    
    IEnumerator destroy()
    {
        yield return new WaitForSeconds (0.4f);
        
        gameObject.animation.Play("destory");
        
         sound.GetComponent<audio00>().huihuai.Play();
        Instantiate(chentu,ct.transform.position,ct.transform.rotation);
    }
    
     IEnumerator cooldown(){
        yield return new WaitForSeconds (0.6f);
        // The 0.6 s wait ends in open only if the state is still cooldown, so a sleep or broken
        // state set meanwhile is kept.
        if(state==State.cooldown){
            state = State.open;
           gameObject.animation.Play("open");
        }
    }
    
}
