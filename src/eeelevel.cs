/*
 * Runs one tower that watches the shared enemy list and fires directional projectiles when an
 * enemy lines up with its facing. Enemies come from GameManager.Instance.m_EnemyList, and the
 * tower registers itself in DaojuListE2. FindAndAttack moves state from open to fire, Update
 * spawns shots while state is fire, and the firetime coroutine closes and then reopens the tower.
 * Clicking the tower opens a panel drawn in OnGUI, where the player either pays priceUP to replace
 * it with the eeelevel3 prefab or removes it for priceRevokeOK. The public methods act only
 * through coroutines that change state or destroy the tower after a delay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class eeelevel : MonoBehaviour {

	public enum State
	{
		open,
		fire,
		close,
		levelUp,
		sleep1,
		sleep2
	}
	public projectileEEL pr;
	
	private float nextFire;
	private float nexttime;
	private float URDL;
	/// <summary>
	/// Facing code: 1 is up, 2 right, 3 down and 4 left, both in FindAndAttack's alignment tests
	/// and in the projectile direction chosen in Update; with any other value FindAndAttack never
	/// starts firing.
	/// </summary>
	public float fangxiang;
	
	private Vector3 bpos;
	private Vector3 epos;
	public Texture up;
	public Texture upup01;
	public Texture upup02;
	public Texture upOK;
	public Texture upNO;
	
	
	public Transform fire;
	public Transform efire;
	public GameObject destoryfx;
	public GameObject fxwang;
	public GameObject fxwang2;
	
	float xx;
	float next;
	public GameObject fxzs;
	public Transform fx;
	public GameObject fxxuanyun;
	public GameObject fxxypos;
	public eeelevel3 le3;
	public GUISkin customSkin;
	public Texture background;
	public Texture revoke;
	public bool level;
	public bool yun;
	
	private GameObject sound;
	private GUIStyle style0 = new GUIStyle();
	public State state;
	public float attackArea;
	
	/// <summary>
	/// Upgrade cost, deducted in levelUP after its delay, and the refund added when the tower is
	/// removed from the panel.
	/// </summary>
	private int  priceUP = 10;
	private int  priceRevokeOK = 10;
	
	
	private Vector3 pos = new Vector3(0,0,0);
	
	/// <summary>
	/// Stores the raycast origin at z 0 and adds the tower to DaojuListE2; attackArea is forced to
	/// 26 here, overriding any inspector value.
	/// </summary>
	void Start ()
	{
		pos = new Vector3(this.transform.position.x,this.transform.position.y,0);
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().jinbi.Play();
		sound.GetComponent<audio00>().shengji.Play();
		
		this.gameObject.animation.Play("open");	
		attackArea=26f;
		GameManager.InstanceE2.DaojuListE2.Add(this);
	}
	
	void Update()
	{
		// Only the target search pauses while the game is paused or a save window is open; the
		// firing, click and blink code below keeps running.
		if(!UIPublic.zanting && !save.windowOpen)
		{	
			FindAndAttack();
		}

		
		if( Time.time > next)
		{
			next = Time.time+0.2f;
			xx++;
		}

		// A click within 8 world units on both axes opens this tower's panel, but only while the
		// shared startUI.UIHelp is 0 and the tower is not upgrading or asleep.
		if(Input.GetMouseButtonDown(0) && state != State.levelUp 
		   && state != State.sleep1 && state != State.sleep2 && startUI.UIHelp==0 && !save.windowOpen)
		{
			Vector3 bb1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(this.transform.position.x-8f <bb1.x && bb1.x < this.transform.position.x+8f)
			{
				if(this.transform.position.y-8f <bb1.y && bb1.y < this.transform.position.y+8f)
				{
					if(!level)
					{
						level = true;
						startUI.UIHelp=1;
					}

				}				
			}

		}
		
		// A click outside a 23-unit square closes the panel; a click that has just opened it lies
		// inside that square, so both checks in one frame do not cancel.
		if(Input.GetMouseButtonDown(0))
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
			// A shot is spawned whenever 0.3 s have passed, so the 0.75 s firing window set by
			// firetime gives about three shots, at roughly 0, 0.3 and 0.6 s.
			if( Time.time > nextFire)
			{
				nextFire = Time.time+0.3f;
				this.gameObject.animation.Play("fire");					
				
				
				Instantiate(efire, this.fire.transform.position, this.fire.transform.rotation);
				projectileEEL pro = Instantiate(pr, fire.transform.position,Quaternion.identity) as projectileEEL;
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
	/// An enemy triggers a volley only while state is open, only within attackArea in the x-y
	/// plane, and only if it is more than 10 units out along the facing and within 1 unit across
	/// it. With the tower at (0,0) and facing 1, an enemy at (0.5,15) triggers it, one at (0,8) is
	/// too close and one at (3,15) is off the line.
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
	
	
	/// <summary>
	/// WorldToScreenPoint measures y from the bottom of the screen and GUI rectangles measure it
	/// from the top, hence the flip; all sizes scale with Screen.width, so at 1280 px the panel is
	/// 320 px and the font is 29 px.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = customSkin;	
		style0.fontSize = Screen.width / 44;
		style0.normal.textColor = new Color(1, 1 ,1, 1);
		style0.fontStyle = FontStyle.Bold; 		
		
		Vector3 getWorldPos = Camera.main.WorldToScreenPoint(this.gameObject.transform.position);
		Vector3 guiWorldPos =new Vector3(getWorldPos.x, Screen.height - getWorldPos.y, 0);
		// The blinking indicator shows only if the upgrade is affordable (gold of 10 passes, 9
		// does not), and it swaps texture each time xx changes parity, that is every 0.2 s.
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

		if(level && !save.windowOpen)
		{
			GUI.DrawTexture(new Rect(guiWorldPos.x-Screen.width/8f , guiWorldPos.y- Screen.width/8f, Screen.width/4f, Screen.width/4f), background);	
		
			if(save.goldcoin > priceUP-1)
			{
				if(GUI.Button(new Rect(guiWorldPos.x-Screen.width/20f , guiWorldPos.y- Screen.width/7.5f, Screen.width/10f, Screen.width/10f), upOK))
				{
					Instantiate(fxzs, this.transform.position, Quaternion.identity);
					StartCoroutine(levelUP());	
					state = State.levelUp;
					level = false;
					startUI.UIHelp=0;
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(guiWorldPos.x-Screen.width/24f , guiWorldPos.y- Screen.width/8f, Screen.width/12f, Screen.width/12f), upNO);	
			}
			if(GUI.Button(new Rect(guiWorldPos.x-Screen.width/20f , guiWorldPos.y+ Screen.width/25f, Screen.width/10f, Screen.width/10f), revoke))
				{
					// Any collider within 15 units along +z from pos is moved to this tower's x,y
					// at z 1; then the tower is destroyed, unregistered, refunded and UIHelp is
					// released.
					RaycastHit hit;
					if (Physics.Raycast(pos, Vector3.forward, out hit, 15f))
					{
						hit.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, 1);
					}
					Destroy(this.gameObject);
					GameManager.InstanceE2.DaojuListE2.Remove(this);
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

	public void sleepE()
	{
		StartCoroutine(sleep());
		StartCoroutine(wang());
	}
	public void yunE()
	{
		StartCoroutine(yunFX());
	}
	IEnumerator yunFX()
	{	
		yield return new WaitForSeconds(0.5f);
		Instantiate(fxxuanyun, fxxypos.transform.position , Quaternion.identity);
	}
	
	/// <summary>
	/// Reads state once on entry: a sleep1 tower reopens after 16 s and a sleep2 tower after 26 s,
	/// and in any other state the coroutine ends at once, so callers must set state before sleepE.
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
	
	/// <summary>
	/// Destroy takes effect at the end of the frame, so the transform and pos still serve the
	/// effect and the 20-unit raycast that follow.
	/// </summary>
	IEnumerator destroy()
	{
		yield return new WaitForSeconds(0.4f);
		sound.GetComponent<audio00>().eesiwang.Play();
		if(level)
		{
			level = false;
			startUI.UIHelp=0;
		}
		Destroy(this.gameObject);
		GameManager.InstanceE2.DaojuListE2.Remove(this);
		Instantiate(destoryfx, fx.transform.position , fx.transform.rotation);//死亡特效	
		
		RaycastHit hit;
		if (Physics.Raycast(pos, Vector3.forward, out hit, 20f))
		{
			hit.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, 1);
		}
		
	}
	/// <summary>
	/// The replacement keeps this tower's x,y, rotation and fangxiang but sits at z -5; gold is
	/// deducted only here, 0.2 s after the click.
	/// </summary>
	IEnumerator levelUP()
	{
		yield return new WaitForSeconds(0.2f);
		Destroy(this.gameObject);
		GameManager.InstanceE2.DaojuListE2.Remove(this);
		Instantiate(destoryfx, fx.transform.position , fx.transform.rotation);//死亡特效	

		eeelevel3 le32 =	 Instantiate(le3) as eeelevel3;
		le32.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -5); 
		le32.transform.rotation = this.transform.rotation;	
		le32.fangxiang = this.fangxiang;
		save.goldcoin -= priceUP;
	}
	
	/// <summary>
	/// Fires for 0.75 s, then closes, then reopens 1.4 s later, so a new volley can start about
	/// 2.15 s after the last one began; each step is skipped if a sleep state has been set
	/// meanwhile.
	/// </summary>
	IEnumerator firetime()
	{
		yield return new WaitForSeconds(0.75f);
		if(state != State.sleep1 && state != State.sleep2 )
		{
			state = State.close;
			this.gameObject.animation.Play("close");		
		}
		yield return new WaitForSeconds(1.4f);
		if(state != State.sleep1 && state != State.sleep2 )
		{
			state = State.open;
			this.gameObject.animation.Play("closetoopen");
			this.gameObject.animation.PlayQueued("open");			
		}
		
	}

}
