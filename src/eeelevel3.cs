/*
 * Runs the upgraded tower that eeelevel spawns and works the same way, but it registers in
 * DaojuListE3, costs 20 to upgrade into eeelevel4 and refunds 18 on removal. FindAndAttack lets an
 * enemy in line start a volley only from the open state. Update then spawns projectileEEL3 shots
 * every 0.3 s until firetime closes and reopens the tower, this time after 1 s and then 1.2 s.
 * Clicking opens the OnGUI panel that upgrades or removes it, and the public methods start delayed
 * coroutines for sleep, the stun effect and destruction.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class eeelevel3 : MonoBehaviour {

	/// <summary>
	/// open is the only state in which a volley can start, fire makes Update shoot, and levelUp,
	/// sleep1 and sleep2 hide the panel and the indicator.
	/// </summary>
	public enum State
	{
		open,
		fire,
		close,
		levelUp,
		sleep1,
		sleep2
	}
	public projectileEEL3 pr;
	
	private float nextFire;
	private float nexttime;
	private float URDL;
	public float fangxiang;
	
	private Vector3 bpos;
	private Vector3 epos;
	public Texture upOK;
	public Texture upNO;
	public Texture upup01;
	public Texture upup02;
	
	
	public Transform fire;
	public Transform efire;
	public GameObject destoryfx;
	public GameObject clickfx;
	public GameObject fxwang;
	public GameObject fxwang2;
	
	/// <summary>
	/// Increased every 0.2 s in Update; its parity picks which of upup01 and upup02 OnGUI draws.
	/// </summary>
	float xx;
	public GameObject fxxuanyun;
	public GameObject fxxypos;
	float next;
	public GameObject fxzs;
	public Transform fx;
	public eeelevel4 le4;
	public GUISkin customSkin;
	public Texture background;
	public Texture revoke;
	/// <summary>
	/// True while this tower's panel is open; it is paired with startUI.UIHelp, which stays at 1
	/// for that time and blocks other towers' panels from opening.
	/// </summary>
	public bool level;
	public bool yun;
	
	private GameObject sound;
	private GUIStyle style0 = new GUIStyle();
	public State state;
	public float attackArea;
	
	private int  priceUP = 20;
	private int  priceRevokeOK = 18;
	
	
	/// <summary>
	/// Copy of the tower's x,y with z 0, taken in Start and used as the origin of the raycasts on
	/// removal and destruction.
	/// </summary>
	private Vector3 pos = new Vector3(0,0,0);
	
	void Start ()
	{
		pos = new Vector3(this.transform.position.x,this.transform.position.y,0);
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().jinbi.Play();
		sound.GetComponent<audio00>().shengji.Play();
		
		this.gameObject.animation.Play("open");	
		attackArea=26f;
		GameManager.InstanceE3.DaojuListE3.Add(this);
	}
	
	void Update()
	{
		if(!UIPublic.zanting && !save.windowOpen)
		{	
			FindAndAttack();
		}
	
		if( Time.time > next)
		{
			next = Time.time+0.2f;
			xx++;
		}


		// Opening needs a click inside an 8-unit square around the tower, no other panel holding
		// UIHelp, and a state other than levelUp or sleep.
		if(Input.GetMouseButtonDown(0) && state != State.levelUp 
		   && state != State.sleep1 && state != State.sleep2 && startUI.UIHelp==0 && !save.windowOpen)
		{
			Vector3 bb1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(this.transform.position.x-8f <bb1.x && bb1.x < this.transform.position.x+8f)
			{
				if(this.transform.position.y-8f <bb1.y && bb1.y < this.transform.position.y+8f)
				{
					if( !level)
					{
						level = true;
						startUI.UIHelp=1;
					}

				}				
			}

		}
		if(Input.GetMouseButtonDown(0) 
		)
		{
			Vector3 bb1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(bb1.x < this.transform.position.x-23f || this.transform.position.x+23f < bb1.x ||
			   bb1.y < this.transform.position.y-23f || this.transform.position.y+23f < bb1.y)
			{
				if(level)
				{
					level = false;
					startUI.UIHelp=0;
				}
			}
		}	


		if(state == State.fire)
		{
			if( Time.time > nextFire)
			{
				// With a 1 s firing window and a 0.3 s interval, a volley gives about four shots,
				// at roughly 0, 0.3, 0.6 and 0.9 s.
				nextFire = Time.time+0.3f;
				this.gameObject.animation.Play("fire");					
				
				// The muzzle effect takes the fire point's rotation, but the projectile spawns
				// unrotated and gets its heading only from curDir below.
				Instantiate(efire, this.fire.transform.position, this.fire.transform.rotation);
				projectileEEL3 pro = Instantiate(pr, fire.transform.position,Quaternion.identity) as projectileEEL3;
				if(fangxiang==1)
				{
					pro.curDir = Vector3.up;
				}
				if(fangxiang==2)
				{
					pro.curDir = Vector3.right;
				}
				if(fangxiang==3)
				{
					pro.curDir = Vector3.down;
				}
				if(fangxiang==4)
				{
					pro.curDir = Vector3.left;
				}
				
			}
			
		}
	
				
	}
	
		
	/// <summary>
	/// Facing 2 needs an enemy more than 10 units to the right and within 1 unit vertically, inside
	/// the 26-unit range. With the tower at (0,0), an enemy at (12,0.5) fires, (8,0) is too near
	/// and (30,0) is out of range.
	/// </summary>
	void FindAndAttack()
	{
		foreach (BaseGuaiWu enemy in GameManager.Instance.m_EnemyList)
		{
			
			// 防御塔位置,怪物位置
			Vector3 towerPos = transform.position;
			Vector3 monsterPos = enemy.transform.position;
			
			// 计算两个在同一水平面的距离
			float distance = Vector2.Distance(new Vector2(towerPos.x, towerPos.y), new Vector2(monsterPos.x, monsterPos.y));
			if (distance > attackArea)
			{
				continue;
			}
			
			// 如果可以attack到
			if (state == State.open)
			{
				
				{
					if(fangxiang==3f)
					{
						if(towerPos.y-10>monsterPos.y && 
						   monsterPos.x - 1 <towerPos.x &&
						   towerPos.x < monsterPos.x + 1)
						{
							// After state becomes fire, the remaining enemies fail the open check,
							// so one scan starts at most one firetime coroutine and plays the
							// sounds once.
							state = State.fire;	
							StartCoroutine(firetime());
							sound.GetComponent<audio00>().eepen.Play();
							sound.GetComponent<audio00>().eepenhuo.Play();
						}
						
					}
					if(fangxiang==1f)
					{
						if(towerPos.y+10<monsterPos.y && 
						   monsterPos.x - 1 <towerPos.x &&
						   towerPos.x < monsterPos.x + 1)
						{
							state = State.fire;	
							StartCoroutine(firetime());
							sound.GetComponent<audio00>().eepen.Play();
							sound.GetComponent<audio00>().eepenhuo.Play();
						}
						
					}
					if(fangxiang==2f)
					{
						if( monsterPos.y - 1 <towerPos.y &&
						    towerPos.y < monsterPos.y + 1 && towerPos.x+10 <monsterPos.x)
						{
							state = State.fire;	
							StartCoroutine(firetime());
							sound.GetComponent<audio00>().eepen.Play();
							sound.GetComponent<audio00>().eepenhuo.Play();
						}
						
					}
					if(fangxiang==4f)
					{
						if(monsterPos.y - 1 <towerPos.y &&
						   towerPos.y < monsterPos.y + 1 && towerPos.x-10 >monsterPos.x)
						{
							state = State.fire;	
							StartCoroutine(firetime());
							sound.GetComponent<audio00>().eepen.Play();
							sound.GetComponent<audio00>().eepenhuo.Play();
						}
						
					}
				}	
								
			}
			
	
		}	

	}
	
	
	void OnGUI()
	{
		GUI.skin = customSkin;	
		style0.fontSize = Screen.width / 44;
		style0.normal.textColor = new Color(1, 1 ,1, 1);
		style0.fontStyle = FontStyle.Bold; 		
		
		// Flips y into GUI space; at a 1280 px width the indicator is about 58 px square and sits
		// 71 px above the tower's screen point.
		Vector3 getWorldPos = Camera.main.WorldToScreenPoint(this.gameObject.transform.position);
		Vector3 guiWorldPos =new Vector3(getWorldPos.x, Screen.height - getWorldPos.y, 0);
		if(save.goldcoin > priceUP-1 &&  state != State.levelUp && !level && !save.windowOpen 
		   && state != State.sleep1 && state != State.sleep2)
		{
			if(xx%2 == 0)
			{
				GUI.DrawTexture(new Rect(guiWorldPos.x-Screen.width/44f , guiWorldPos.y- Screen.width/18f, Screen.width/22f, Screen.width/22f), upup01);	
			}
			if(xx%2 >0)
			{
				GUI.DrawTexture(new Rect(guiWorldPos.x-Screen.width/44f , guiWorldPos.y- Screen.width/18f, Screen.width/22f, Screen.width/22f), upup02);	
			}
		}
		if(level  && !save.windowOpen)
		{
			GUI.DrawTexture(new Rect(guiWorldPos.x-Screen.width/8f , guiWorldPos.y- Screen.width/8f, Screen.width/4f, Screen.width/4f), this.background);	
			
			// Below the price the upgrade button is replaced by the upNO texture, so levelUP
			// cannot be started.
			if(save.goldcoin > priceUP-1)
			{
				if(GUI.Button(new Rect(guiWorldPos.x-Screen.width/20f , guiWorldPos.y- Screen.width/7.5f, Screen.width/10f, Screen.width/10f), upOK))
				{
					Instantiate(fxzs, this.transform.position, Quaternion.identity);
					Instantiate(clickfx, fx.transform.position , Quaternion.identity);
					StartCoroutine(levelUP());	
					// Setting levelUp at once stops the click and indicator checks during the 0.2
					// s before levelUP replaces the tower.
					state = State.levelUp;
					level = false;
					startUI.UIHelp=0;
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(guiWorldPos.x-Screen.width/24f , guiWorldPos.y- Screen.width/8f, Screen.width/12f, Screen.width/12f), upNO);	
			}
			// Removal moves any collider hit within 15 units along +z to this tower's x,y at z 1,
			// then destroys and unregisters the tower, refunds 18 gold and releases UIHelp.
			if(GUI.Button(new Rect(guiWorldPos.x-Screen.width/20f , guiWorldPos.y+ Screen.width/25f, Screen.width/10f, Screen.width/10f), revoke))
				{
					RaycastHit hit;
					if (Physics.Raycast(pos, Vector3.forward, out hit, 15f))
					{
						hit.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, 1);
					}
					Destroy(this.gameObject);
					GameManager.InstanceE3.DaojuListE3.Remove(this);
					save.goldcoin +=priceRevokeOK;
					startUI.UIHelp=0;
				}
			
			GUI.Label (new Rect(guiWorldPos.x- Screen.width/80f, guiWorldPos.y- Screen.width/14.5f, Screen.width/12.0f, Screen.width/12f), "" + priceUP.ToString(), style0);
			GUI.Label (new Rect(guiWorldPos.x- Screen.width/80f, guiWorldPos.y+ Screen.width/9.48f, Screen.width/12f, Screen.width/12f), "" + priceRevokeOK.ToString(), style0);
		}
		
	
	}
	
	public void destroyeee()
	{
		StartCoroutine(destroy());
	}
	public void yunE()
	{
		StartCoroutine(yunFX());
	}
	/// <summary>
	/// Spawns the fxxuanyun effect at fxxypos after 0.5 s and changes no state.
	/// </summary>
	IEnumerator yunFX()
	{	
		yield return new WaitForSeconds(0.5f);
		Instantiate(fxxuanyun, fxxypos.transform.position , Quaternion.identity);
	}
	
	public void sleepE()
	{
		StartCoroutine(sleep());
		StartCoroutine(wang());
	}
	/// <summary>
	/// Works only if state was set to sleep1 or sleep2 before sleepE: it reopens after 16 or 26 s
	/// and clears yun. Once the first branch sets open, the second branch is skipped.
	/// </summary>
	IEnumerator sleep()
	{
		
		//深睡时间
		if(state == State.sleep1)
		{
			yield return new WaitForSeconds(16);
			state = State.open;
			if(yun)//晕时间
			{
				yun = false;
			}
			gameObject.animation.Play("closetoopen");	
			gameObject.animation.PlayQueued("open");
		}
		//浅睡时间
		if(state == State.sleep2)
		{
			yield return new WaitForSeconds(26);
			state = State.open;
			if(yun)//晕时间
			{
				yun = false;
			}
			gameObject.animation.Play("closetoopen");	
			gameObject.animation.PlayQueued("open");
		}
		
	}
	
	/// <summary>
	/// After 0.5 s plays the sound, spawns fxwang or fxwang2 for the matching sleep state unless
	/// yun is set, and plays close in every case.
	/// </summary>
	IEnumerator wang()
	{	
		yield return new WaitForSeconds(0.5f);
		sound.GetComponent<audio00>().eesiwang.Play();
		//睡的时候的效果
		if(state == State.sleep1 && !yun)
		{
			Instantiate(fxwang , this.transform.position , Quaternion.identity);//睡着特效	
		}
		if(state == State.sleep2 && !yun)
		{
			Instantiate(fxwang2, this.transform.position , Quaternion.identity);	//睡着特效		
		}
		gameObject.animation.Play("close");	
		
	}
	
	
	IEnumerator destroy()
	{
		yield return new WaitForSeconds(0.4f);
		sound.GetComponent<audio00>().eesiwang.Play();
		// Clearing level here releases startUI.UIHelp if this tower's panel was open when it died.
		if(level)
		{
			level = false;
			startUI.UIHelp=0;
		}
		Destroy(this.gameObject);
		GameManager.InstanceE3.DaojuListE3.Remove(this);
		Instantiate(destoryfx, fx.transform.position , fx.transform.rotation);//死亡特效	
		
		RaycastHit hit;
		if (Physics.Raycast(pos, Vector3.forward, out hit, 20f))
		{
			hit.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, 1);
		}
	}
	/// <summary>
	/// Spawns eeelevel4 at the same x,y and z -5 with the same rotation and fangxiang, and deducts
	/// the 20 gold only after the 0.2 s delay.
	/// </summary>
	IEnumerator levelUP()
	{
		yield return new WaitForSeconds(0.2f);
		Destroy(this.gameObject);
		GameManager.InstanceE3.DaojuListE3.Remove(this);
		Instantiate(destoryfx, fx.transform.position , fx.transform.rotation);//死亡特效	
		
		eeelevel4 le32 =	 Instantiate(le4) as eeelevel4;
		le32.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -5); 
		le32.transform.rotation = this.transform.rotation;	
		le32.fangxiang = this.fangxiang;
		save.goldcoin -= priceUP;
	}
	
	/// <summary>
	/// Fires for 1 s, closes, and reopens 1.2 s later, so a new volley can start about 2.2 s after
	/// the last one began; each step is skipped if a sleep state has been set meanwhile.
	/// </summary>
	IEnumerator firetime()
	{
		yield return new WaitForSeconds(1f);
		if(state != State.sleep1 && state != State.sleep2 )
		{
			state = State.close;
			this.gameObject.animation.Play("close");		
		}
		yield return new WaitForSeconds(1.2f);
		if(state != State.sleep1 && state != State.sleep2 )
		{
			state = State.open;
			this.gameObject.animation.Play("closetoopen");
			this.gameObject.animation.PlayQueued("open");			
		}
		
	}

	
}
