/*
 * Defines a placed turret that fires projectiles in one of four directions and offers upgrade or
 * refund through an on-screen menu. Start looks straight down the z axis at the tile underneath
 * and reads its collider name. A single-direction tile locks the facing at once. A multi-direction
 * tile only enables arrow buttons, which OnGUI shows until the player picks one. Update hands off
 * to FindAndAttack, which moves the turret from open to fire when an enemy is lined up. Update
 * then fires every 0.3 s while in fire, and the firetime coroutine closes and reopens the turret.
 * The public methods start timed coroutines for destruction, a stun effect and a sleep cycle.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// 
/// dot eye.
/// 
/// 
/// </summary>
public class eee : MonoBehaviour {
	
	/// <summary>
	/// Update and OnGUI read the state to decide what to do each frame. The sleep states block taps
	/// and shooting until the sleep coroutine restores open or initial.
	/// </summary>
	public enum State {
		initial,
		open,
		fire,//Attack Mode  
		close,
		levelUp,
		sleep1,
		sleep2,
	}

    /// <summary>
    /// The font size is recomputed from the screen width on every OnGUI call, so the labels scale
    /// with the resolution.
    /// </summary>
    private GUIStyle style0 = new GUIStyle();
    /// <summary>
    /// Gold deducted by levelUP. OnGUI also compares it against save.goldcoin to decide whether to
    /// show the glow hint and the upgrade button.
    /// </summary>
    private int priceUP = 5;
    /// <summary>
    /// Gold refunded when the player presses the revoke button.
    /// </summary>
    private int priceRevokeOK = 6;
	/// <summary>
	/// Placement position with z forced to 0, set in Start. Start, revoke and destroy all use it as
	/// the origin of a ray along +z to find the tile underneath.
	/// </summary>
	Vector3 pos = new Vector3(0,0,0);

	public projectileEE pr;
    /// <summary>
    /// Earliest Time.time at which Update may fire the next shot.
    /// </summary>
    private float nextFire ;
	private float nexttime ;
	/// <summary>
	/// 堆山石的数值
	/// </summary>
	private float URDL;
	/// <summary>
	/// 0 means no direction chosen yet, and 1, 2, 3 and 4 mean up, right, down and left. Update
	/// uses it to pick the projectile direction, FindAndAttack to test alignment, and sleep to
	/// choose between initial and open.
	/// </summary>
	public float fangxiang ;
	private Vector3 bpos;
	private Vector3 epos;
	public Texture heiban;
	public Texture up;
	public Texture down;
	public Texture left;
	public Texture right;
	public Texture upup01;
	public Texture upup02;
	public Texture upOK;
	public Texture upNO;
	public Transform fire;
	public Transform efire;
public GameObject destoryfx;
public GameObject fxwang;
public GameObject fxwang2;

    public GameObject fxxuanyun;
public GameObject fxxypos;

    /// <summary>
    /// 伸缩力度
    /// </summary>
    float xx = 0;
    /// <summary>
    /// Time.time of the next step of the xx counter. It is advanced 0.2 s at a time.
    /// </summary>
    float next = 0;
	public GameObject fxzs;
	public Transform fx;
	public eeelevel le;
    public GUISkin customSkin; 
	/// <summary>
	/// Set only in Start from the tile name. In OnGUI they decide which arrow buttons appear while
	/// the state is initial.
	/// </summary>
	public bool U;
	public bool R;
	public bool D;
	public bool L;
	public bool yun;
	public Texture background;
	public Texture revoke;
	/// <summary>
	/// True while the upgrade/revoke menu is open. It is kept in step with startUI.UIHelp (1 when
	/// open, 0 when closed).
	/// </summary>
	public bool level = false ;
    GameObject sound;
	/// <summary>
	/// Maximum 2D distance at which FindAndAttack considers an enemy. Start overwrites any
	/// Inspector value with 26.
	/// </summary>
	public float attackArea;
	public State state;
	// Use this for initialization
	void Start () {
		attackArea = 26;
		// Captured before any rotation is applied. z is set to 0 so every later raycast starts
		// from the same plane.
		pos = new Vector3(this.transform.position.x ,this.transform.position.y,0);
		sound = GameObject.Find ("sound");
		sound.GetComponent<audio00>().eefangzhi.Play();
		 // Only a turret that is still in initial state inspects its tile. The state is a public
		 // field, so a value set in the Inspector skips this whole block.
		 if (state == State.initial)
		{
			gameObject.animation.Play("close");
			RaycastHit hit;
			// The ray reaches at most 20 units. If nothing is hit, no flag is set and the turret
			// stays in initial state with no arrow buttons.
			if ( Physics.Raycast (pos ,new Vector3(0,0,1),out hit ,20))
			{
			if(hit .collider .name == "TDU") 
			{
				U = true ;
				gameObject.transform.Rotate(0,90,-90 ,Space.World);
				fangxiang = 1f;
				state = State.open;
				gameObject.animation.Play ("closetoopen");
				gameObject.animation.PlayQueued ("open");
                sound.GetComponent<audio00>().eefangxiang.Play ();
			}
            // These checks are separate ifs rather than else-ifs, but each compares the same name,
            // so at most one branch runs.
            if (hit.collider.name == "TDR")
			{
				R = true ;
				gameObject.transform.Rotate(0,180,0 ,Space.World);
				fangxiang = 2f;
				state = State.open;
				gameObject.animation.Play ("closetoopen");
				gameObject.animation.PlayQueued ("open");
              sound.GetComponent<audio00>().eefangxiang.Play ();
			}
            if (hit.collider.name == "TDD")
			{
				D = true ;
				gameObject.transform.Rotate(0,270,90 ,Space.World);
				fangxiang = 3f;
				state = State.open;
				gameObject.animation.Play ("closetoopen");
				gameObject.animation.PlayQueued ("open");
               sound.GetComponent<audio00>().eefangxiang.Play ();
			}
            // Unlike the other three single directions, this branch applies no rotation, so the
            // turret keeps the orientation it was placed with.
            if (hit.collider.name == "TDL")
			{
				L = true ;
				state = State.open;
				fangxiang = 4f;
				gameObject.animation.Play ("closetoopen");
				gameObject.animation.PlayQueued ("open");
               sound.GetComponent<audio00>().eefangxiang.Play ();
			}
			// Multi-direction tiles only set flags and leave the state as initial. The player then
			// chooses with the arrow buttons in OnGUI.
			if (hit.collider.name == "TDUR")
			{
				U = true ;	
				R = true;		
			}
			if (hit.collider.name == "TDRD")
			{
				R = true ;	
				D = true;		
			}
			if (hit.collider.name == "TDDL")
			{
				D = true ;	
				L = true;		
			}
			if (hit.collider.name == "TDUL")
			{
				U = true ;	
				L = true;		
			}
			if (hit.collider.name == "TDUD")
			{
				U = true ;	
				D = true;		
			}
			if (hit.collider.name == "TDRL")
			{
				R = true ;	
				L = true;		
			}
			if (hit.collider.name == "TDURL")
			{
				U = true ;	
				R = true;	
				L = true;		
			}
			if (hit.collider.name == "TDURD")
			{
				U = true ;	
				R = true;	
				D = true;		
			}
			if (hit.collider.name == "TDRDL")
			{
				R = true ;	
				D = true;	
				L = true;		
			} 
			if (hit.collider.name == "TDUDL")
			{
				U = true ;	
				D = true;	
				L = true;		
			}
			if (hit.collider.name == "TDURDL")
			{
				U = true ;	
				R = true;	
				D = true;	
				L = true;		
			}
		}
		}
		// The turret registers in the manager list whatever tile it found. Revoke, destroy and
		// levelUP remove it again.
		GameManager.InstanceE1.DaojuListE1.Add (this );
	}

	// Update is called once per frame
	void Update () {
		// Target search pauses while the game is paused or a save window is open. Firing and the
		// tap handling below still run.
		if (UIPublic .zanting == false && save .windowOpen ==false )
		{
		FindAndAttack (); 
		}
		//伸缩
	    if (Time.time > next)
	    {
	        next = Time.time + 0.2f;
	        // Rises by one every 0.2 s. OnGUI switches the glow texture on its parity, so the
	        // image swaps five times a second.
	        xx++;
	    }
		// A tap within 8 world units of the turret on both axes opens the menu. Taps are ignored
		// during an upgrade, during sleep, and before a direction is chosen.
		if (Input.GetMouseButtonDown(0) 
        && state != State.levelUp && state != State.sleep1 && state != State.sleep2 && state != State.initial && startUI.UIHelp == 0 && !save .windowOpen)
        {
            Vector3 mouseTo = Camera.main.ScreenToWorldPoint(Input.mousePosition );
            {
                //触发
                if (transform.position.x - 8 < mouseTo.x && mouseTo.x < transform.position.x + 8)
                {
                    if (transform.position.y - 8 < mouseTo.y && mouseTo.y < transform.position.y + 8)
                    {
                        if (level == false)//激活4个红色得小钉子
                        {
                          level = true;
						    startUI.UIHelp = 1;
                        }
                    }
                }
            }
        }
		// A tap more than 20 units away on either axis closes the menu. A tap between 8 and 20
		// units leaves the menu as it is. A tap inside 8 units cannot close the menu in the same
		// frame it opens it.
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 mouseTo = Camera.main.ScreenToWorldPoint(Input.mousePosition );
			{
			//触发
			if ( transform .position .x + 20 < mouseTo .x ||  mouseTo.x < transform .position .x - 20 || transform.position.y - 20 > mouseTo.y || mouseTo.y > transform.position.y + 20)
			{
					if (level == true)//激活4个红色得小钉子
					{
						level = false;
				    startUI.UIHelp = 0;
					}
				}
			}
		}
		//发射
		if (state == State.fire && Time.time > nextFire )
		{
			// Fire state lasts 0.5 s before firetime closes the turret. Entering at t, the first
			// frame fires, and the next shot comes once Time.time passes t+0.3. That usually gives
			// two shots per burst.
			nextFire = Time.time + 0.3f ;
			//发射
			gameObject.animation.Play ("fire");
			Instantiate (efire ,fire.transform.position , fire.transform .rotation );
			// The projectile always spawns with identity rotation. Its travel direction comes only
			// from curDir, which is set from fangxiang.
			projectileEE g =  Instantiate  (pr ,fire.transform.position , Quaternion .identity )as projectileEE ;
			if ( fangxiang == 1 )
			{
				g .curDir = Vector3.up ;
			}
			if ( fangxiang == 2 )
			{
				g .curDir = Vector3.right ;
			}
			if ( fangxiang == 3 )
			{
				g .curDir = -Vector3.up ;
			}
			if ( fangxiang == 4 )
			{
				g .curDir = -Vector3.right  ;
			}
		}

		}
	   /// <summary>
	   /// Every enemy is checked each frame, but the state test means only the first aligned enemy
	   /// found while open triggers a burst. Afterwards the state is fire, so the rest of the loop
	   /// does nothing.
	   /// </summary>
	   void FindAndAttack() {
	        //查找
	        foreach (BaseGuaiWu enemy in GameManager.Instance .m_EnemyList )
	        {
	            Vector3 mypos = transform.position;
	            Vector3 to = enemy.transform.position;
	            float dist = Vector2.Distance(new Vector2(mypos.x,mypos.y), new Vector2(to.x,to.y));
	            if (dist > attackArea) //发射范围
	                continue;
				
				if( state == State.open )
				{
					// && binds tighter than ||, so each line is one full direction test. For
					// fangxiang 3, an enemy qualifies when it is more than 10 units below and
					// within 1 unit horizontally. For example, turret (0,0) and enemy (0.5,-15)
					// pass, while enemy (2,-15) fails.
					if ( fangxiang == 3 && mypos.y - 10 > to .y && to .x - 1  < mypos .x && mypos .x < to  .x + 1 || 
						fangxiang == 1 && mypos.y + 10 < to .y && to .x - 1 < mypos .x && mypos .x  < to .x + 1||
						fangxiang == 2 && to .y - 1  < mypos .y && mypos .y < to.y + 1  && mypos .x + 10 < to .x ||
						fangxiang == 4 && to .y - 1 < mypos .y && mypos .y < to.y + 1 && mypos .x - 10 > to .x  )
				{	
					state = State.fire;
					// Starts the timer that ends this burst. The sounds play once per burst, not
					// once per shot.
					StartCoroutine (firetime());
					sound.GetComponent< audio00 >().eepen.Play();
					sound.GetComponent< audio00 >().eepenhuo .Play();
			
				}
			}
        }
        //还没有找到
    }
    void OnGUI()
    {
        GUI.skin = customSkin;
		style0.fontSize = Screen.width/44;
		style0.normal.textColor = new Color(1, 1, 1, 1);
		 style0.fontStyle = FontStyle.Bold;
        Vector3 today = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        // GUI coordinates have y pointing down, so the screen y is flipped.
        Vector3 jintian = new Vector3(today.x, Screen.height - today.y, 0);

        //发光
        if (save.goldcoin > priceUP && state != State .initial && state !=State.levelUp && state != State.sleep1 && state != State.sleep2 && level == false &&!save .windowOpen ) 
        {
			
            if ( xx % 2 == 0)
            {
                // With Screen.width 1280, the icon is 1280/22 = 58 px wide and shifted left by
                // 1280/44 = 29 px. Integer division keeps these whole numbers, and the icon sits
                // roughly centred above the turret.
                GUI.DrawTexture(new Rect(jintian.x - Screen.width / 44, jintian.y - Screen.width / 18 ,  Screen.width / 22,  Screen.width / 22), upup01);
            }
            if ( xx % 2 > 0)
            {
                GUI.DrawTexture(new Rect(jintian.x - Screen.width / 44, jintian.y - Screen.width / 18,  Screen.width / 22,  Screen.width / 22), upup02);
            }
        }

        if (level == true && !save.windowOpen)
        {
            //指示
            GUI.DrawTexture(new Rect(jintian.x - Screen.width / 8, jintian.y - Screen.width / 8, Screen.width / 4, Screen.width / 4), background);
            //激活
            if (save.goldcoin > priceUP - 1)
            {
                if (GUI.Button(new Rect(jintian.x - Screen.width / 20, jintian.y - Screen.width / 7.5f, Screen.width / 10, Screen.width / 10), upOK) )
                {
                    Instantiate(fxzs, transform.position, Quaternion.identity);
                   // levelUP waits 0.2 s before replacing the turret. The state is set to levelUp
                   // at once, so taps and this menu stop in the meantime.
                   StartCoroutine(levelUP() );
					state = State .levelUp ;
					level = false;
					startUI.UIHelp = 0;
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(jintian.x - Screen.width / 24, jintian.y - Screen.width / 8 ,  Screen.width / 12,  Screen.width / 12), upNO);
            }
			if ( GUI.Button(new Rect(jintian.x - Screen.width / 20, jintian.y + Screen.width / 25, Screen.width / 10, Screen.width / 10), revoke))
			{
				RaycastHit hit;
				// The tile under the turret is moved to z=1 at the turret's x/y before the turret
				// is destroyed.
				if ( Physics.Raycast (pos ,new Vector3(0,0,1),out hit ,15))
				{
					hit .transform.position = new Vector3(transform .position .x,transform .position .y ,1);
				}
				Destroy (gameObject);
				GameManager.InstanceE1.DaojuListE1.Remove(this);
			    // The refund is added on every press. No balance check is needed, since gold only
			    // goes up here.
			    save.goldcoin = save.goldcoin + priceRevokeOK;
				startUI.UIHelp = 0;
			}
			GUI.Label (new Rect (jintian.x,jintian.y - Screen.width/14.5f,Screen.width/12 ,Screen.width/12 ),""+priceUP.ToString (),style0);
			GUI.Label (new Rect (jintian.x,jintian.y + Screen.width/9.48f,Screen.width/12 ,Screen.width/12 ),""+priceRevokeOK.ToString (),style0);
		}

		// Arrow buttons only show before a direction is chosen. Each one mirrors the matching
		// single-direction branch in Start, and also moves guan002.help from 2 to 3.
		if (state == State.initial && !save .windowOpen )//前期装置
		{
			if (U)//有上按钮
			{
				if (GUI.Button (new Rect (jintian.x - Screen.width /18 , jintian.y - Screen.width /7.2f   ,  Screen.width/9 ,  Screen.width /12 ), up ))//上
				{
					gameObject.transform.Rotate(0,90,-90 ,Space.World);
					fangxiang = 1f;
					state = State.open;
					gameObject.animation.Play ("closetoopen");
					gameObject.animation.PlayQueued ("open");
                sound.GetComponent<audio00>().eefangxiang.Play ();
					if( guan002.help == 2 )
					{
						guan002.help = 3 ;
					}
				}
				
			}
			if (R)//有右按钮
			{
				if (GUI.Button (new Rect (jintian.x + Screen.width /18 , jintian.y - Screen.width /18   ,   Screen.width /12,  Screen.width/9 ), right ))//右
				{
					gameObject.transform.Rotate(0,180,0 ,Space.World);
					fangxiang = 2f;
					state = State.open;
					gameObject.animation.Play ("closetoopen");
					gameObject.animation.PlayQueued ("open");
                sound.GetComponent<audio00>().eefangxiang.Play ();
					if( guan002.help == 2 )
					{
						guan002.help =3 ;
					}
				}
				
			}
			if (D)//有下按钮
			{
				if (GUI.Button (new Rect (jintian.x - Screen.width /18 , jintian.y + Screen.width /18   ,  Screen.width /9 ,  Screen.width/12),down  ))//下
				{
					gameObject.transform.Rotate(0,270,90 ,Space.World);
					fangxiang = 3f;
					state = State.open;
					gameObject.animation.Play ("closetoopen");
					gameObject.animation.PlayQueued ("open");
                sound.GetComponent<audio00>().eefangxiang.Play ();
					if( guan002.help == 2 )
					{
						guan002.help = 3 ;
					}
				}
				
			}
			if (L)//有左按钮
			{
				if (GUI.Button (new Rect (jintian.x - Screen.width /7.2f , jintian.y - Screen.width /18   ,   Screen.width/12 ,  Screen.width/9 ),left  ))//左
				{
					state = State.open;
					fangxiang = 4f;
					gameObject.animation.Play ("closetoopen");
					gameObject.animation.PlayQueued ("open");
                sound.GetComponent<audio00>().eefangxiang.Play ();
					if( guan002.help == 2 )
					{
						guan002.help = 3 ;
					}
				}
				
			}
		}

    }
	/// <summary>
	/// Starts a delayed removal: after 0.4 s it plays a sound, closes any open menu, removes the
	/// turret from the manager list, spawns an effect and moves the tile.
	/// </summary>
	public void  destroyeee ()
	{
		StartCoroutine (destroy ());
	}
	IEnumerator destroy ()
	{
		yield return new WaitForSeconds (0.4f); 
		sound.GetComponent<audio00>().eesiwang.Play ();
		if (level == true)
		{
			level = false;
			startUI.UIHelp = 0;
		}
		// Unity delays Destroy until the end of the frame, so the following lines can still use
		// this transform and fx.
		Destroy (gameObject);
		GameManager.InstanceE1.DaojuListE1.Remove(this );
	    Instantiate (destoryfx ,fx .transform.position ,fx .transform .rotation );
	         RaycastHit hit;
				if ( Physics.Raycast (pos ,new Vector3(0,0,1),out hit ,20))
				{
					hit .transform .position  = new Vector3(transform.position.x ,transform.position.y ,1);
				}
			
	}
	/// <summary>
	/// Spawns the fxxuanyun effect at fxxypos after 0.5 s. It does not change the state.
	/// </summary>
	public void  yunE ()
	{
		StartCoroutine (yunFX ());
	}
	IEnumerator  yunFX()
	{
		yield return new WaitForSeconds (0.5f); 
	   Instantiate (fxxuanyun , fxxypos .transform.position,Quaternion .identity );
	}
	/// <summary>
	/// The caller must set state to sleep1 or sleep2 before calling. sleep reads the state when it
	/// starts and does nothing for any other value. wang runs alongside it and plays the close
	/// animation after 0.5 s.
	/// </summary>
	public void sleepE ()
	{
		StartCoroutine (sleep ());
		StartCoroutine (wang ());
	}
	IEnumerator sleep ()
	{
		if ( state == State.sleep1 )
		{
			yield return new WaitForSeconds (16.0f);
			// A turret put to sleep before a direction was chosen goes back to initial, which
			// shows the arrow buttons again. Otherwise it reopens in its fixed direction.
			if ( fangxiang == 0)
			{
			state = State.initial;
			}else
			{
				state = State.open ;
			}
			if ( yun == true )
			{
				yun = false ;
			}
			gameObject.animation.Play ("closetoopen");
			gameObject.animation.PlayQueued ("open");
		}
		// This check runs after the sleep1 branch has finished. By then the state is initial or
		// open, so the two branches never both run.
		if ( state == State.sleep2 )
		{
			yield return new WaitForSeconds (26.0f);
			if ( fangxiang == 0)
			{
			state = State.initial;
			}else
			{
				state = State.open ;
			}
			if ( yun == true )
			{
				yun = false ;
			}
			gameObject.animation.Play ("closetoopen");
			gameObject.animation.PlayQueued ("open");
		}
	}
	IEnumerator  wang ()
	{
		yield return new WaitForSeconds (0.5f); 
		sound.GetComponent<audio00>().eesiwang.Play ();
		// When yun is true, neither sleep effect is spawned, but the sound and the close animation
		// still play.
		if ( state == State.sleep1 && yun == false)
		{
			Instantiate (fxwang ,transform.position,Quaternion .identity );
		}
		if ( state == State.sleep2 && yun == false)
		{
			Instantiate (fxwang2 ,transform.position,Quaternion .identity );
		}
		gameObject.animation.Play ("close");
	}
	/// <summary>
	/// Spawns the eeelevel replacement at the same x/y with z=-5. It copies the rotation and
	/// fangxiang, then deducts priceUP after the 0.2 s delay.
	/// </summary>
	IEnumerator levelUP()
	{
		yield return new WaitForSeconds (0.2f);
		Destroy (gameObject);
		GameManager.InstanceE1.DaojuListE1.Remove(this);
		Instantiate (destoryfx ,fx .transform.position ,fx .transform .rotation );
		eeelevel le2 =  Instantiate (le)as eeelevel ;
		le2 .transform .position = new Vector3(transform.position.x ,transform.position.y,-5);
		le2 .transform .rotation = transform .rotation ;
		le2 .fangxiang = fangxiang ;
		save .goldcoin = save .goldcoin - priceUP ;
	}
	IEnumerator firetime()
	{
		yield return new WaitForSeconds (0.5f);
		// Both stages skip their change if the turret fell asleep mid-burst, so the sleep
		// coroutine keeps control of the state.
		if (  state != State.sleep1 && state != State.sleep2)
		{
			//闭合
			state = State.close;
			gameObject.animation.Play ("close");
		}
		// The turret stays closed 1.6 s, so a full cycle is 0.5 s firing plus 1.6 s closed before
		// FindAndAttack can trigger again.
		yield return new WaitForSeconds (1.6f);
		if (  state != State.sleep1 && state != State.sleep2)
		{
			state = State.open;
			gameObject.animation.Play ("closetoopen");
			gameObject.animation.PlayQueued ("open");
		}
	}
	
}
