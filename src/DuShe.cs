/*
 * A unit with ranks 1 to 4 that fires DuShui projectiles and has an upgrade/sell menu. Each Update
 * sets range and cooldown from rank, picks a target and turns toward it. It then fires when the
 * cooldown runs out, unless the game is paused or a window is open, and handles clicks that open
 * or close the menu. OnGUI draws a blinking "can upgrade" hint and, while level is true, the menu,
 * whose buttons either sell the unit or start levelup(). Gold is the shared save.goldcoin, and
 * startUI.UIHelp is set to 1 while this menu is open.
 */
using UnityEngine;
using System.Collections;

public class DuShe : MonoBehaviour {

	/// <summary>
	/// Rebuilt every frame by FindEnemy. It is null when no living enemy is in range, and then
	/// RotateTo and attack do nothing.
	/// </summary>
	private BaseGuaiWu m_target;
	public float attackArea;
	
	public float attackTime;
	
	public float timer;
	
	public DuShui D;
	private float next;
	public Texture upup01,upup02;
	public Texture background;
	public Texture revoke;
	public Texture isMax;
	public Texture upNO;
	
	
	/// <summary>
	/// True while the menu is open. It hides the blinking hint and lets OnGUI draw the menu.
	/// </summary>
	public bool level;
	
	public Texture up;
	
	/// <summary>
	/// Goes up by 1 every 0.2 s in Update. Its parity picks upup01 or upup02 in OnGUI, so each
	/// texture shows for 0.2 s and the hint blinks at 2.5 Hz.
	/// </summary>
	private float xx;
	
	public Transform fxpos;
	
	public Transform firePos;
	
	public GameObject UPfx;
	
	public GameObject fxzs;
	
	/// <summary>
	/// Gold amounts by rank. priceUPn takes rank n to n+1, and priceRevokeN is paid back when
	/// selling at rank n. Rank 4 has no upgrade price.
	/// </summary>
	private int priceUP1 =12;
	private int priceRevoke1 =15;
	private int priceUP2 =19;
	private int priceRevoke2 =22;
	
	private int priceUP3 =28;
	private int priceRevoke3 =36;
	
	private int priceRevoke4 =50;
	
	float rank = 1f;
	public GUISkin customSkin;
	GUIStyle style0 =new GUIStyle();
	
	public State state = State.idle;
	// Use this for initialization
	void Start () {
	
		guan035.DSamt ++;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Range and cooldown follow rank on every frame. For example, rank 3 fires at most once
		// every 1.4 s at enemies within 38 units.
		if (rank ==1f)
		{
		attackTime = 1.8f;
		attackArea = 25f;
		}
		if (rank ==2f)
		{
			attackTime = 1.6f;
		attackArea = 32f;
		}
		if (rank ==3f)
		{
	attackTime = 1.4f;
		attackArea = 38f;
		}
		if (rank ==4f)
		{
		attackTime = 1.2f;
		attackArea = 45f;
		}
		
		// The fourth ani argument runs opposite to rank: rank 4 passes 0 and rank 1 passes 3. The
		// attack calls differ from the idle ones only in their other arguments.
		if((int)state ==(int)State.idle)					//不需要攻边动作状态
	{	
			
			if (rank ==4f)
		{
	  GetComponent<aniSprite>().ani(5,4,4,0,1,12,0);	//图片，列，行，开始位置，的八帧，	
		}
	if (rank ==3f)
		{
	  GetComponent<aniSprite>().ani(5,4,4,1,1,12,0);	//图片，列，行，开始位置，的八帧，	
		}
	if (rank ==2f)
		{
	  GetComponent<aniSprite>().ani(5,4,4,2,1,12,0);	//图片，列，行，开始位置，的八帧，	
		}
	if (rank ==1f)
		{
	  GetComponent<aniSprite>().ani(5,4,4,3,1,12,0);	//图片，列，行，开始位置，的八帧，	
		}
	
	}
		if((int)state ==(int)State.attck)
	{		
			if (rank ==4f)
		{
	  GetComponent<aniSprite>().ani(5,4,0,0,5,12,1);	//图片，列，行，开始位置，的八帧，	,循环
		}
	if (rank ==3f)
		{
	  GetComponent<aniSprite>().ani(5,4,0,1,5,12,1);	//图片，列，行，开始位置，的八帧，	,循环	
		}
	if (rank ==2f)
		{
	  GetComponent<aniSprite>().ani(5,4,0,2,5,12,1);	//图片，列，行，开始位置，的八帧，	
		}
	if (rank ==1f)
		{
	  GetComponent<aniSprite>().ani(5,4,0,3,5,12,1);	//图片，列，行，开始位置，的八帧，	
		}
	
		}
	
		if(Time.time >next)
		{
			next = Time.time+0.2f;
			xx++;
		}
	
	
		FindEnemy();
	
	RotateTo();
	
	// Targeting and turning still run while paused or while a window is open. Only firing stops,
	// and with it the cooldown countdown in attack.
	if(!UIPublic.zanting&&!save.windowOpen)
	{
	attack();
	}
	
	
	
			// A click within 8 units on both axes opens the menu and sets startUI.UIHelp to 1.
			// This is allowed only while UIHelp is 0 and no window is open.
			if(Input.GetMouseButtonDown(0))                       //按下鼠标左键
{if(startUI.UIHelp==0&&!save.windowOpen)
{
				Vector3 touchpostion=Camera.main.ScreenToWorldPoint(Input.mousePosition);
				if(transform.position.x-8<touchpostion.x)
				{
					if (transform.position.x+8>touchpostion.x)
					{
						if (transform.position.y-8<touchpostion.y)
						{
							if (transform.position.y+8>touchpostion.y)
							{
								if(!level)
								{
									level =true;
									
								}
								
							
								startUI.UIHelp =1;
								
							}
						}
					}
				 }
  }
	
}
			if(Input.GetMouseButtonDown(0))                      
	{
	
	
				Vector3 touchpostion2=Camera.main.ScreenToWorldPoint(Input.mousePosition);
				// The same click is tested again. A point more than 23 units away on either axis
				// closes an open menu, and UIHelp() clears UIHelp 0.2 s later. Clicks between 8
				// and 23 units away change nothing.
				if(transform.position.x+23<touchpostion2.x||transform.position.x-23>touchpostion2.x||transform.position.y-23>touchpostion2.y||transform.position.y+23<touchpostion2.y)
				{	
				
				if(level)
								{
									level =false;
									
									StartCoroutine(UIHelp());
								}	
				}
  
};	
		}
	
	
void OnGUI()
{
		
		GUI.skin = customSkin;
		style0.fontSize=Screen.width/44;
		style0.normal.textColor =new Color (1,1,1,1);
		style0.fontStyle=FontStyle.Italic;
		Vector3 headPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 tempV3 = new Vector3(headPos.x, Screen.height - headPos.y, 0f);
		// The hint shows only while the menu is closed, no window is open and gold reaches the
		// next upgrade price. For example, at rank 1 a balance of 12 passes the test goldcoin >
		// 11, and 11 does not.
		if(save.goldcoin>priceUP1-1&&rank ==1f&&!level&&!save.windowOpen || (save.goldcoin>priceUP2-1&&rank ==2f&&!level&&!save.windowOpen||save.goldcoin>priceUP3-1&&rank ==3f&&!level&&!save.windowOpen))
	{
		if(xx%2==0)
		{
			GUI.DrawTexture(new Rect(tempV3.x-Screen.width/36,tempV3.y-Screen.width/10,Screen.width/18,Screen.width/18), upup01);
		}
		if(xx%2>0)
		{
			GUI.DrawTexture(new Rect(tempV3.x-Screen.width/36,tempV3.y-Screen.width/10,Screen.width/18,Screen.width/18), upup02);
		}	
		}
		if(level&&!save.windowOpen)
		{
			GUI.DrawTexture(new Rect(tempV3.x-Screen.width/8,tempV3.y-Screen.width/8,Screen.width/4,Screen.width/4), background);
			// Sell. A 25-unit ray along +z from the unit moves whatever it hits to this unit's x,y
			// with z = 1. Then the refund for the current rank is added, UIHelp and level are
			// cleared and the unit is destroyed.
			if (GUI.Button(new Rect(tempV3.x-Screen.width/20,tempV3.y+Screen.width/25,Screen.width/10,Screen.width/10), revoke))
				{
			
						
				RaycastHit touchInfo;
				if(Physics.Raycast(transform.position,Vector3.forward,out touchInfo,25))
				{
				
				touchInfo.transform.position= new Vector3(transform.position.x,transform.position.y,1);
					
				}
				
				if(rank ==1f)
			{save.goldcoin =save.goldcoin+ priceRevoke1;}
				if(rank ==2f)
			{save.goldcoin =save.goldcoin+ priceRevoke2;}
				if(rank ==3f)
			{save.goldcoin =save.goldcoin+ priceRevoke3;}
			if(rank ==4f)
			{save.goldcoin =save.goldcoin+ priceRevoke4;}
			
					
					
					
					
				
					startUI.UIHelp = 0;
					level=false;
					
					Destroy(gameObject);
				
				
				
				
				}
			
		if(rank ==1f)
		{
			
			
			// The upgrade button appears only when affordable; otherwise upNO is drawn. Gold is
			// not taken here but 0.2 s later in levelup, using the rank at that moment.
			if(save.goldcoin>priceUP1-1)
			{
			if (GUI.Button(new Rect(tempV3.x-Screen.width/20,tempV3.y-Screen.width/7.5f,Screen.width/10,Screen.width/10), up))
			{
			StartCoroutine(levelup());
			Instantiate(fxzs,fxpos.transform.position,Quaternion.identity);
			level=false;
					
					StartCoroutine(UIHelp());
				}
			}else{
			
				GUI.DrawTexture(new Rect(tempV3.x-Screen.width/24,tempV3.y-Screen.width/8,Screen.width/12,Screen.width/12), upNO);
			}
			// Shows the upgrade price above the menu centre and the sell refund below it.
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y-Screen.width/14.5f,Screen.width/12,Screen.width/12),string.Empty+priceUP1.ToString(),style0);	
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y+Screen.width/9.48f,Screen.width/12,Screen.width/12),string.Empty+priceRevoke1.ToString(),style0);		
		}
		
		if(rank ==2f)
		{
			if(save.goldcoin>priceUP2-1)
			{
			if (GUI.Button(new Rect(tempV3.x-Screen.width/20,tempV3.y-Screen.width/7.5f,Screen.width/10,Screen.width/10), up))
			{
				
			StartCoroutine(levelup());
			Instantiate(fxzs,fxpos.transform.position,Quaternion.identity);
			level=false;
			
					StartCoroutine(UIHelp());
				}
			}else{
			
				GUI.DrawTexture(new Rect(tempV3.x-Screen.width/24,tempV3.y-Screen.width/8,Screen.width/12,Screen.width/12), upNO);
			}
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y-Screen.width/14.5f,Screen.width/12,Screen.width/12),string.Empty+priceUP2.ToString(),style0);
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y+Screen.width/9.48f,Screen.width/12,Screen.width/12),string.Empty+priceRevoke2.ToString(),style0);				
			
		}
		
		if(rank ==3f)
		{
			if(save.goldcoin>priceUP3-1)
			{
			if (GUI.Button(new Rect(tempV3.x-Screen.width/20,tempV3.y-Screen.width/7.5f,Screen.width/10,Screen.width/10), up))
			{
			StartCoroutine(levelup());
			Instantiate(fxzs,fxpos.transform.position,Quaternion.identity);
			level=false;
			
					StartCoroutine(UIHelp());
				}
			}else{
			
				GUI.DrawTexture(new Rect(tempV3.x-Screen.width/24,tempV3.y-Screen.width/8,Screen.width/12,Screen.width/12), upNO);
			}
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y-Screen.width/14.5f,Screen.width/12,Screen.width/12),string.Empty+priceUP3.ToString(),style0);		
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y+Screen.width/9.48f,Screen.width/12,Screen.width/12),string.Empty+priceRevoke3.ToString(),style0);
					}
		// At rank 4, isMax takes the place of the upgrade button and only the refund is labelled.
		if(rank ==4f)
		{GUI.DrawTexture(new Rect(tempV3.x-Screen.width/24,tempV3.y-Screen.width/7.5f,Screen.width/12,Screen.width/12), isMax);
			GUI.Label(new Rect(tempV3.x-Screen.width/80,tempV3.y+Screen.width/9.48f,Screen.width/12,Screen.width/12),string.Empty+priceRevoke4.ToString(),style0);
					
			
		}	
			
		}
	
}

	void RotateTo()
	{
		if(m_target==null)
		{
		return;
		}
		
		// Points the transform's forward axis at the target, with Vector3.back as the up hint.
		transform.LookAt(m_target.transform,Vector3.back);
	}

	/// <summary>
	/// distEnemy holds the lowest xueLiang seen so far, not a distance. Among enemies with xueLiang
	/// of at least 1 within attackArea on x,y, the one with the least xueLiang wins, and the first
	/// one seen wins a tie. For example, an enemy 10 units away with 30 and one 20 units away with
	/// 5 selects the second.
	/// </summary>
	void FindEnemy()
	{
		m_target=null;
		float distEnemy=0;
		foreach(BaseGuaiWu everyEnemy in GameManager.Instance.m_EnemyList)
		{	
			if(everyEnemy.xueLiang <1)
			{
			continue;
			}
			Vector3 startPos =transform.position;
			Vector3 enemyPos=everyEnemy.transform.position;
			float dist =Vector2.Distance(new Vector2(startPos.x,startPos.y),new Vector2(enemyPos.x,enemyPos.y));
			
			if(dist>attackArea)
			{
			continue;
			}
			
			
			if(distEnemy==0||distEnemy>everyEnemy.xueLiang)
			{
			m_target=everyEnemy;
			distEnemy=everyEnemy.xueLiang;
			}

		}
	}
	
	/// <summary>
	/// timer keeps falling even with no target, so after a long gap a new target in range is shot
	/// on its first frame.
	/// </summary>
	void attack()
	{
		timer -=Time.deltaTime;
	if(m_target==null)
	{
	return;
	}
	
	if(timer>0)
	{
	return;
	}
	float ax = m_target.transform.position.x-transform.position.x;
	
	float ay = m_target.transform.position.y-transform.position.y;
	
	DuShui obj =Instantiate(D,firePos.position,Quaternion.identity)as DuShui;
	// The direction is the full x,y offset to the target and is not normalised. DuShui scales it
	// by its travelled amount, so this length sets how far the shot goes.
	obj.curDir=new  Vector3(ax,ay,0);
	
	// Switches to the attack animation; attck() returns the state to idle 0.4 s later.
	state=State.attck;
	StartCoroutine(attck());
	
	if(rank ==1f)
	{obj.rank=1f;
	}
	if(rank ==2f)
	{obj.rank=2f;
	}
	if(rank ==3f)
	{obj.rank=3f;
	}
	if(rank ==4f)
	{obj.rank=4f;
	}
	
	// Resetting here spaces shots by the rank's attackTime.
	timer =attackTime;	

	}
	
	/// <summary>
	/// Runs 0.2 s after the upgrade button is pressed. It charges the price for the current rank
	/// and raises rank by one. At rank 4 no branch matches, but UPfx is still spawned.
	/// </summary>
	IEnumerator levelup()
	{
		yield return new WaitForSeconds (0.2f);
		if(rank ==1f)
			{
			save.goldcoin =save.goldcoin-priceUP1;
		
		rank =2f;}else if(rank ==2f)
		{	save.goldcoin =save.goldcoin-priceUP2;
		rank =3f;}else if(rank ==3f)
		{save.goldcoin =save.goldcoin-priceUP3;
		// Reaching rank 4 also counts in guan021.DSamt and guan037.DSamt, in the way Start counts
		// every placement in guan035.DSamt.
		guan021.DSamt ++;
		guan037.DSamt ++;
		rank =4f;}
		Instantiate(UPfx,fxpos.transform.position,Quaternion.identity);
		
		
	}
	
	
	
	
	/// <summary>
	/// Clears startUI.UIHelp after 0.2 s, only if it is still 1.
	/// </summary>
	IEnumerator UIHelp()
	{
		yield return new WaitForSeconds (0.2f);
		if(startUI.UIHelp==1)
		{
		startUI.UIHelp =0;
		}
	}
	
	IEnumerator attck()
	{
		yield return new WaitForSeconds (0.4f);
	
		state=State.idle;

	}


/// <summary>
/// idle is the resting animation; attck is held for 0.4 s after each shot.
/// </summary>
public enum State
{
attck,
idle
}
	

}
