/*
 * Controls one tier of a clickable object that has an upgrade panel, a repair panel and paid
 * removal. It opens with sound and animation. A click near it opens the upgrade panel, or the
 * repair panel while broken, and the panel buttons charge or refund save.goldcoin. Update counts
 * brokenTime down once a second and reopens the object at zero; it also steps xx every 0.2 s so
 * OnGUI can blink hint icons. OnGUI draws every icon and panel relative to the object's projected
 * screen point, and panels share the static startUI.UIHelp flag. Public methods start timed
 * coroutines that switch state and later return it to open; an upgrade replaces this object with a
 * JL copy.
 */
using UnityEngine;
using System.Collections;

public class Jiazilevel3 : MonoBehaviour
{
    public Texture background;
    public Texture revoke;
    /// <summary>
    /// Upgrade cost. levelup takes it from goldcoin after its 0.2 s wait, not when the button is
    /// pressed; the affordability checks test goldcoin &gt; priceUP - 1.
    /// </summary>
    private int priceUP = 12;
    private int priceRepair = 4;
    /// <summary>
    /// Refunds for removal: priceRevokeOK comes from the upgrade panel, priceRevokeNO from the
    /// repair panel, and each is added to goldcoin with no check.
    /// </summary>
    private int priceRevokeOK = 8;
    private int priceRevokeNO = 4;
    /// <summary>
    /// Marks whether the upgrade panel is open; Update sets it on a click near the object and
    /// clears it on a click far away.
    /// </summary>
    public bool level;
    public bool repair;
    public Jiazilevel4 JL;
    /// <summary>
    /// Steps up by one every 0.2 s; OnGUI swaps between two textures on its parity, so hint icons
    /// blink at that rate.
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
    
    public Texture upOK;
    public Texture upNO;
    public Texture upup01;
    public Texture upup02;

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
        levelup,
        broken,
        sleep,
        /// <summary>
        /// normal shares value 0 with open, so the two compare equal.
        /// </summary>
        normal = open
    }
    
    /// <summary>
    /// Seconds left while broken. Nothing in this class sets State.broken or brokenTime; Update
    /// only counts down and recovers once they hold a broken value.
    /// </summary>
    public float brokenTime;    
    private float nextBT;
        
    void Start () {
        ui = true;
        StartCoroutine("deui");
        sound = GameObject.Find ("sound");
        sound.GetComponent<audio00>().shengji.Play();
        sound.GetComponent<audio00>().jinbi.Play();
        state = State.open;
        gameObject.animation.Play("open");
    }
    
    void Update () {
        
        // Recovery is tested before the countdown below, so reaching 0 is seen on the next frame;
        // closing an open repair panel here also gives back the shared UIHelp flag.
        if(state == State.broken)
        {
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
        // nextBT may already be in the past when breaking starts, so the first decrement can come
        // at once: brokenTime 3 drops to 2 immediately, then to 1 and 0 a second apart, about 2 s
        // broken.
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
        
       if(Input.GetMouseButtonDown(0) && state != State.levelup && state != State.sleep)
       {
         // Requiring UIHelp to be 0 stops this object opening a panel while that flag is held.
         if(startUI.UIHelp == 0 && save.windowOpen == false)
         {
         // The hit box extends 6 units left, right and below the object but only 3 above. With the
         // object at (10, 20), a click at (12, 22) opens a panel and one at (12, 24) does not.
         Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
         if(transform.position.x - 6f < mousePosition.x)
         {
          if(mousePosition.x < transform.position.x + 6f)
          {
            if(transform.position.y - 6f < mousePosition.y)
            {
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
            // A click more than 23 world units from the object on either axis closes any open
            // panel. A click that just opened one lies within 6 units, so this same-frame check
            // does not close it.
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
        // Integer division: a screen 1280 px wide gives size 29. The styles are set on every call,
        // so they follow the current width.
        style0.fontSize = Screen.width / 44;
        style0.normal.textColor = new Color (1f, 1f, 1f, 1f);
        style0.fontStyle = FontStyle.Bold;
        
        
        style1.fontSize =  Screen.width / 44;
        style1.normal.textColor = new Color (0.6f, 0f, 0f, 1f);
        style1.fontStyle = FontStyle.Bold;
        
        Vector3 doorPositoin = Camera.main.WorldToScreenPoint(gameObject.transform.position);
            // WorldToScreenPoint counts y from the bottom and GUI from the top, so y is flipped:
            // screen y 200 on a 720 px screen becomes GUI y 520.
            Vector3 doorGUIPositoin = new Vector3(doorPositoin.x, Screen.height - doorPositoin.y, 0);
            
        // The blinking upgrade hint shows only while the upgrade is affordable (goldcoin above
        // 11), no panel or window is open and the state is not levelup, broken or sleep.
        if(save.goldcoin > priceUP -1 && state != State.levelup && state != State.broken && state != State.sleep && level == false && save.windowOpen == false)
        {
            if(xx % 2 == 0)
            {
        // The icon is Screen.width/18 square, centred on the object's x and resting above it: at
        // width 1280 that is about 71 px, shifted 35.6 px left.
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 36f,doorGUIPositoin.y - Screen.width / 18f,Screen.width / 18f,Screen.width / 18f),upup01);
        }
            if(xx % 2 > 0)
            {
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 36f,doorGUIPositoin.y - Screen.width / 18f,Screen.width / 18f,Screen.width / 18f),upup02);
        }
        }
        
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
        
        
        // The remaining broken seconds are drawn in the dark red style1 over the blinking repair
        // icon.
        GUI.Label(new Rect(doorGUIPositoin.x - Screen.width / 100f,doorGUIPositoin.y - Screen.width / 35f,Screen.width / 18f,Screen.width / 18f),brokenTime.ToString(),style1);
        }
        
        if(level && state != State.broken && save.windowOpen == false)
        {
            
        GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 8f,doorGUIPositoin.y - Screen.width / 8f,Screen.width / 4f,Screen.width / 4f),background);
        
           if(save.goldcoin > priceUP-1)
            {
        // The button only starts the upgrade. level stays true, so this panel keeps drawing until
        // levelup removes the object 0.2 s later and charges the gold.
        if(GUI.Button(new Rect(doorGUIPositoin.x - Screen.width / 20f,doorGUIPositoin.y - Screen.width / 7.5f,Screen.width / 10f,Screen.width / 10f),upOK))
        {
            Instantiate(fxzs,transform.position,Quaternion.identity);
            StartCoroutine("levelup");
            state = State.levelup;
            startUI.UIHelp = 0;
        }
        }
        
      
        if(save.goldcoin < priceUP)
        {
            // Shown in the button's place when gold is short, so one of the two always fills that
            // slot.
            GUI.DrawTexture(new Rect(doorGUIPositoin.x - Screen.width / 24f,doorGUIPositoin.y - Screen.width / 8f,Screen.width / 12f,Screen.width / 12f),upNO);
        }
        
        
        
        if(GUI.Button(new Rect(doorGUIPositoin.x - Screen.width / 20f,doorGUIPositoin.y + Screen.width / 25f,Screen.width / 10f,Screen.width / 10f),revoke))
        {  
                   RaycastHit hit;
               // Before removal, a 15-unit ray along +z finds whatever lies behind the object and
               // moves it to z = 1 at this object's x and y.
               if(Physics.Raycast (transform.position,Vector3.forward, out hit,15))
                {
                hit.transform.position = new Vector3(transform.position.x,transform.position.y, 1);
                }
            // Destroy takes effect at the end of the frame, so the refund and the UIHelp reset
            // below still run.
            Destroy(gameObject);    
            save.goldcoin = save.goldcoin + priceRevokeOK;
            startUI.UIHelp = 0;
        }
        
        GUI.Label(new Rect(doorGUIPositoin.x - Screen.width / 80f,doorGUIPositoin.y - Screen.width / 14.5f,Screen.width / 12f,Screen.width / 12f),priceUP.ToString(),style0);
        GUI.Label(new Rect(doorGUIPositoin.x ,doorGUIPositoin.y + Screen.width / 9.48f,Screen.width / 12f,Screen.width / 12f),priceRevokeOK.ToString(),style0);
        }
        
        
        
        if(repair && save.windowOpen == false)
        {
            // Clearing level every frame keeps the upgrade panel from drawing alongside this one.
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
            // Repair is paid at once and reopens the object without waiting for brokenTime to run
            // out; brokenTime keeps its remaining value.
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
    
    
    /// <summary>
    /// Clears ui 0.8 s after Start; while ui is set, Update raises a each frame.
    /// </summary>
    IEnumerator deui()
    {
        yield return new WaitForSeconds (0.8f);
        ui = false;

    }
    
    
    /// <summary>
    /// Puts the object into cooldown with its animation and sound; the cooldown coroutine reopens
    /// it 0.9 s later.
    /// </summary>
    public void closeJiazi()
    {
        state = State.cooldown;
        gameObject.animation.Play("cooldown");
        sound.GetComponent<audio00>().jiaziyao.Play();
        StartCoroutine("cooldown");
    } 
    
    /// <summary>
    /// Only plays the effects after a delay; it changes neither state nor brokenTime.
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
     /// Reopens after 15.5 s whatever the current state is, unlike cooldown, which checks first.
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
    /// The 0.5 s wait lets sleep begin before the close animation plays and fxwang spawns at ct.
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
        yield return new WaitForSeconds (0.5f);
        
        gameObject.animation.Play("destory");
        
         sound.GetComponent<audio00>().huihuai.Play();
        Instantiate(chentu,ct.transform.position,ct.transform.rotation);
    }
    
     IEnumerator cooldown(){
        yield return new WaitForSeconds (0.9f);
        // Reopens only if still cooling down, so a state such as sleep or broken set during the
        // wait is kept.
        if(state==State.cooldown){
            state = State.open;
           gameObject.animation.Play("open");
        }
    }
     IEnumerator levelup(){
        yield return new WaitForSeconds (0.2f);
        Instantiate(upfx,transform.position,transform.rotation);
        // The new JL copy takes this object's position and rotation; gold is charged here, and
        // this object is then removed.
        Jiazilevel4 jl = Instantiate(JL) as Jiazilevel4;
        jl.transform.position = transform.position;
        jl.transform.rotation = transform.rotation;
            save.goldcoin += -priceUP;
        Destroy(gameObject);
        
    }
}
