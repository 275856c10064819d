/*
 * Runs a fixed-direction turret that fires a burst of projectileEEL4 shots when an enemy lines up
 * with it, and shows a click-opened menu for removing it for a coin refund. Update polls enemies
 * through FindAndAttack, fires while the state is fire, and handles the menu clicks. The state
 * goes open → fire → close → open through the firetime coroutine. sleepE moves a turret from
 * sleep1 or sleep2 back to open after a delay. Start adds the turret to
 * GameManager.InstanceE4.DaojuListE4, and both removal paths (the revoke button and destroy) take
 * it out again.
 */
using UnityEngine;
using System.Collections;

public class eeelevel4: MonoBehaviour
{
	
 	public projectileEEL4 pr;
 	/// <summary>
 	/// Earliest Time.time at which Update may spawn the next projectile while in the fire state.
 	/// </summary>
 	private float nextFire;

	private float nexttime;
	private float URDL;
	/// <summary>
	/// Shot direction read in Update and FindAndAttack: 1 up, 2 right, 3 down, 4 left; any other
	/// value leaves the projectile's curDir unset.
	/// </summary>
	public float fangxiang;
	private Vector3 bpos;
	private Vector3 epos;

	public Texture isMax;

	/// <summary>
	/// Maximum 2D distance to an enemy for it to be considered; Start overwrites it with 26.
	/// </summary>
	public float attackArea;
	
	public enum State{open,fire,close,levelUp,sleep1,sleep2}
	public State state;
	
	public Transform fire;
	public Transform efire;
	public GameObject destoryfx;
	public GameObject clickfx;
	
	public GameObject fxwang;
	public GameObject fxwang2;
	public GameObject fxxuanyun;
	public GameObject fxxypos;
	
	private float xx;
	private float next;
	
	public GameObject fxzs;
	public Transform fx;
	
	private GUIStyle style0 = new GUIStyle();
	public GUISkin customSkin;

	public Texture background;
	public Texture revoke;
	public bool level;
	public bool yun;
		
	/// <summary>
	/// World position captured in Start with z forced to 0, used as the origin of the forward
	/// raycasts on removal; OnGUI's local pos shadows it.
	/// </summary>
	private Vector3 pos = new Vector3 (0, 0, 0);
	
	private bool czts;
	/// <summary>
	/// Gold added to save.goldcoin when the revoke button is pressed, also drawn as the button's
	/// label.
	/// </summary>
	private int priceRevokeOK=33;
	
	private GameObject CZ;
	
	private GameObject sound;
	
	/// <summary>
	/// Plays placement sounds and the open animation, bumps two shared counters and registers this
	/// turret so other code can find it through DaojuListE4.
	/// </summary>
	void Start () {
		pos = new Vector3(transform.position.x, transform.position.y, 0);
		CZ = GameObject.Find("Main Camera");
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().jinbi.Play();
		sound.GetComponent<audio00>().shengji.Play();
		gameObject.animation.Play("open");
		guan002.eeamt=guan002.eeamt+1;
		guan003.eAmt=guan003.eAmt+1;
		attackArea=26;
		GameManager.InstanceE4.DaojuListE4.Add(this);
	}
	
	void Update () {			
		if (!UIPublic.zanting && !save.windowOpen)
            FindAndAttack();
		// Advances xx by one every 0.2 seconds regardless of pause state.
		if(Time.time>next){
			next=Time.time+0.2f;
			xx=xx+1;
		}
		
		
		// A click within 8 world units of the turret on both axes opens its menu, but only when no
		// other menu holds startUI.UIHelp and the turret is not busy levelling or sleeping.
		if(Input.GetMouseButtonDown(0)&&state!=State.levelUp&&state!=State.sleep1&&state!=State.sleep2&&startUI.UIHelp==0&&!save.windowOpen){
			Vector3 o=Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(transform.position.x-8<o.x){
				if(o.x<transform.position.x+8){
					if(transform.position.y-8<o.y){
						if(o.y<transform.position.y+8){
							Instantiate(clickfx,fx.transform.position,Quaternion.identity);
							if(!level){
								level = true;
								startUI.UIHelp=1;
							}
						}
					}
				}
			}
		}
		
		// A click more than 23 units away on either axis closes the menu; clicks between 8 and 23
		// units leave it as it is.
		if(Input.GetMouseButtonDown(0)){
			Vector3 o=Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(transform.position.x+23<o.x||o.x<transform.position.x-23  ||  transform.position.y-23>o.y || o.y>transform.position.y+23){
				if(level){
					level = false;
					startUI.UIHelp=0;
				}
			}
		}
		
		// Spawns one muzzle effect and one projectile every 0.3 s, so the 1.25 s fire window from
		// firetime yields about four or five shots.
		if(state == State.fire && Time.time > nextFire){
			nextFire = Time.time + 0.3f;
			gameObject.animation.Play("fire");
			Instantiate(efire,fire.transform.position,fire.transform.rotation);
			projectileEEL4 dd = Instantiate(pr, fire.transform.position,Quaternion.identity) as projectileEEL4;
			if(fangxiang==1){
				dd.curDir=Vector3.up;
			}
			if(fangxiang==2){
				dd.curDir=Vector3.right;
			}
			if(fangxiang==3){
				dd.curDir=Vector3.down;
			}
			if(fangxiang==4){
				dd.curDir=Vector3.left;
			}
		}
	}
	
	void FindAndAttack()
    {
        // Scans every enemy each frame; only state open can trigger a shot, so after the first
        // match sets fire, the remaining enemies in the loop are skipped and firetime starts once.
        foreach (BaseGuaiWu item in GameManager.Instance.m_EnemyList)
        {
            Vector3 o = transform.position;
            Vector3 i = item.transform.position;
            float distanceToItem;
            distanceToItem = Vector2.Distance(new Vector2(o.x, o.y), new Vector2(i.x, i.y));
            if (distanceToItem > attackArea)
                continue;
            // An enemy must be more than 10 units out along the facing axis and within 1 unit
            // across it; e.g. facing right (2) at x=0,y=0, an enemy at x=15,y=0.5 fires, while one
            // at x=8 does not.
            if (state == State.open)
            {
                if ((fangxiang == 3 && (o.y - 10 > i.y && i.x - 1 < o.x &&
                    o.x < i.x + 1))
                    || (fangxiang == 1 && (o.y + 10 < i.y && i.x - 1 < o.x &&
                    o.x < i.x + 1))
                    || ((fangxiang == 2 && i.y - 1 < o.y && o.y < i.y + 1 &&
                    o.x + 10 < i.x))
                    || (fangxiang == 4 && i.y - 1 < o.y && o.y < i.y + 1 &&
                    o.x - 10 > i.x))
                {
                    state = State.fire;
                    StartCoroutine(firetime());
                    sound.GetComponent<audio00>().eepen.Play();
                    sound.GetComponent<audio00>().eepenhuo.Play();
                }
            }
        }
    }
	
	void OnGUI(){
		GUI.skin = customSkin;
		style0.fontSize = Screen.width/44;
		style0.normal.textColor = new Color (1f, 1f, 1f, 1.0f);
		style0.fontStyle = FontStyle.Italic;
		
		
		Vector3 c = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		// WorldToScreenPoint measures y from the bottom, but GUI rects measure from the top, so y
		// is flipped.
		Vector3 pos=new Vector3(c.x,Screen.height-c.y,0);
		if(level&&!save.windowOpen){
				// Sizes scale with screen width; at width 800 the background is 200×200 centred on
				// the turret and the font is 18.
				GUI.DrawTexture(new Rect(pos.x-Screen.width/8, pos.y-Screen.width/8, Screen.width/4, Screen.width/4),background);//背景
				
				GUI.DrawTexture(new Rect(pos.x-Screen.width/24, pos.y-Screen.width/8, Screen.width/12, Screen.width/12),isMax);

				
				if(GUI.Button(new Rect(pos.x-Screen.width/20, pos.y+Screen.width/25, Screen.width/10, Screen.width/10),revoke)){//撤销
					RaycastHit hit;
					// Uses the field captured in Start, not the local screen-space pos; any object
					// hit within 15 units forward is moved back to z=1 at the turret's x,y.
					if (Physics.Raycast(this.pos, Vector3.forward, out hit, 15)){
						hit.transform.position=new Vector3(transform.position.x,transform.position.y,1);
		    		}
					// Destroy takes effect at frame end, so the list removal and refund below
					// still run.
					Destroy(this.gameObject);
					GameManager.InstanceE4.DaojuListE4.Remove(this);
					save.goldcoin = save.goldcoin+priceRevokeOK;
					startUI.UIHelp=0;
				}
				GUI.Label(new Rect(pos.x-Screen.width/80, pos.y+Screen.width/9.48f, Screen.width/12, Screen.width/12),	string.Empty+priceRevokeOK.ToString(), style0);
			}
	}
	
	public void destroyeee(){
		StartCoroutine(destroy());
	}
	
	public void yunE(){
		StartCoroutine(yunFX());
	}
	
	IEnumerator yunFX()
    {
        yield return new WaitForSeconds(0.5f);
        Instantiate(fxxuanyun, fxxypos.transform.position, Quaternion.identity);
    }
	
	/// <summary>
	/// sleep only acts if the caller has already set state to sleep1 or sleep2 before calling this;
	/// wang runs in parallel to play the close effects.
	/// </summary>
	public void sleepE(){
		StartCoroutine(sleep());
		StartCoroutine(wang());
	}
	
	/// <summary>
	/// Reads the state once at start: sleep1 wakes after 16 s, sleep2 after 26 s, clearing yun and
	/// replaying the opening animations.
	/// </summary>
	IEnumerator sleep()
    {
		if(state == State.sleep1){
        	yield return new WaitForSeconds(16);
			state = State.open;
			if(yun){
				yun = false;
			}
			gameObject.animation.Play("closetoopen");
			gameObject.animation.PlayQueued("open");
		}
		if(state == State.sleep2){
			yield return new WaitForSeconds(26);
			state = State.open;
			if(yun){
				yun = false;
			}
			gameObject.animation.Play("closetoopen");
			gameObject.animation.PlayQueued("open");
		}
    }
	
	/// <summary>
	/// After 0.5 s plays the sound and, unless yun is set, the effect matching the sleep level,
	/// then closes the turret.
	/// </summary>
	IEnumerator wang()
    {
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().eesiwang.Play();
		if(state == State.sleep1 && !yun){
			Instantiate(fxwang,transform.position,Quaternion.identity);
		}
		if(state == State.sleep2 && !yun){
			Instantiate(fxwang2,transform.position,Quaternion.identity);
		}
		gameObject.animation.Play("close");
	}

	/// <summary>
	/// Delayed removal: clears any open menu, unregisters the turret, spawns the destruction effect
	/// and moves the object under it back to z=1, as the revoke button does but with a 20-unit ray.
	/// </summary>
	IEnumerator destroy()
    {
		yield return new WaitForSeconds(0.4f);
		sound.GetComponent<audio00>().eesiwang.Play();
		if(level){
			level = false;
			startUI.UIHelp=0;
		}
		Destroy (this.gameObject);
		GameManager.InstanceE4.DaojuListE4.Remove(this);
		Instantiate(destoryfx, fx.transform.position, fx.transform.rotation);
		RaycastHit hit;
		if (Physics.Raycast(pos, Vector3.forward, out hit, 20)){
			hit.transform.position = new Vector3(transform.position.x,transform.position.y,1);
		}
    }
	
	
	/// <summary>
	/// Each wait is skipped over if a sleep state was entered meanwhile, so waking is left to
	/// sleep.
	/// </summary>
	IEnumerator firetime()
    {
        yield return new WaitForSeconds(1.25f);
		if(state != State.sleep1 && state !=State.sleep2){
        	state = State.close;
			gameObject.animation.Play("close");
		}
		yield return new WaitForSeconds(1);
		if(state != State.sleep1 && state !=State.sleep2){
			state = State.open;
			gameObject.animation.Play("closetoopen");
			gameObject.animation.PlayQueued("open");
		}
    }
}
