/*
 * Runs one placed block that enemies wear down by trigger contact and that the player can click to
 * upgrade or take back for gold. Update picks the sprite frame from the tier in state, a life band
 * and life parity, and opens or closes the in-world panel through level and the shared
 * startUI.UIHelp flag. OnGUI draws a blinking upgrade arrow and the panel, whose buttons change
 * state, life and save.goldcoin. Below 1 life, des plays the tier's break effect and destroys the
 * object, and OnDestroy then pushes what lies in front to z = 1.
 */
using UnityEngine;
using System.Collections;

public class shikuai : MonoBehaviour {
	public float life;//生命值
	public Texture background;//界面背景图
	public Texture revoke;//撤回图标
	public bool level;//解开升级界面，false关闭，true打开
	public GameObject fx;//石块印痕
	public GameObject UPfx;//升级特效
	public GameObject fxsk;//石块消失
	public GameObject fxtk;//铁块消失
	public GameObject fxjk;//金块消失
	public GameObject fxzs;//钻石
	public Transform fxpos;//钻石发射位置
	/// <summary>
	/// Each upgrade price is paid to leave that tier and each revoke price is refunded for it: 8
	/// and 5 for mukuai, 15 and 7 for shikuai, 25 and 11 for tiekuai, and only a refund of 16 for
	/// jinkuai.
	/// </summary>
	private int priceUP1=8;int priceRevoke1=5;//升级价格
	private int priceUP2=15;int priceRevoke2=7;//升级价格
	private int priceUP3=25;int priceRevoke3=11;//升级价格
	private int priceRevoke4=16;
	/// <summary>
	/// Incremented every 0.2 seconds in Update; OnGUI uses its parity to swap between upup01 and
	/// upup02.
	/// </summary>
	private float xx;//数字累加参与数值计算
	private float next=0.0f;
	public Texture upOK;//升级图标
	public Texture upNO;//禁用图标
	public Texture upup01;//升级箭头图片01
	public Texture upup02;//升级箭头图片02
	public Texture isMax;//满级为真
	private GameObject sound;//音频设置
	private bool czts;
	public GUISkin customSkin;//字体
	private GUIStyle style0 = new GUIStyle();
	public State state;
	/// <summary>
	/// Set once in Start: 1 when the forward ray hits TDU, TDD or TDUD, 2 for any other hit, and
	/// left at 0 when nothing is hit, in which case no mukuai frame is chosen in Update.
	/// </summary>
	private float xy;//区分方向
	private float nextFire=0;//闪烁控制指针
	/// <summary>
	/// Keeps des from being started again on later frames while life stays below 1.
	/// </summary>
	private bool breaking;
	public enum State  
	{  
		mukuai,//木块
		shikuai, //石块 
		tiekuai,//铁块 
		jinkuai,//金块 
	}  
	// Use this for initialization
	void Start () {
		// Every block starts at 20 life whatever its state; this matches the top band of the
		// mukuai frame table.
		life = 20.0f;
		sound=GameObject.Find ("sound");
		RaycastHit hit;
		if (Physics.Raycast(this.transform.position,Vector3.forward , out hit, 55.0f))
		{
			if((hit.collider.name=="TDU")||(hit.collider.name=="TDD")||(hit.collider.name=="TDUD"))
			{xy=1;}
			else
			{xy=2;}
		}
	}
	void OnTriggerStay(Collider otherObject){
		// While life is below 1 and the block has not yet been removed, pohuaiE is called on each
		// overlapping yanshu or yanshu02 clone on every trigger-stay step.
		if ((otherObject.name == "yanshu(Clone)")&&(life<1)) {
			yanshu ysScript = (yanshu)otherObject.gameObject.GetComponent<yanshu> ();
			ysScript.pohuaiE();
		}
		if ((otherObject.name == "yanshu02(Clone)")&&(life<1)) {
			yanshu02 ysScript = (yanshu02)otherObject.gameObject.GetComponent<yanshu02> ();
			ysScript.pohuaiE();
		}
	}
	// Update is called once per frame
	void Update () {
		//数字累加参与数值计算
		if (Time.time > next) {
			next = Time.time + 0.2f;
			xx++;
		}
		// Life only moves in whole steps (20, 30, 45, 67, minus 1, 2 or 8), so life % 2 is exactly
		// 0 or 1 and one of the two parity calls runs; for negative odd life neither does.
		// Example: 20 is even in the top band, a hit to 19 switches to the odd call, and 13 falls
		// into the middle band.
		if (state == State.mukuai) {
			if (life < 7) {
				if(xy==1)
				{
					if (life % 2 == 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 4, 0, 1, 1, 0);
					}
					if (life % 2 > 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 5, 0, 1, 1, 0);
					}
				}
				if(xy==2)
				{
					if (life % 2 == 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 4, 1, 1, 1, 0);
					}
					if (life % 2 > 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 5, 1, 1, 1, 0);
					}
				}
			} else if (life < 14) {
				if(xy==1)
				{
					if (life % 2 == 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 2, 0, 1, 1, 0);
					}
					if (life % 2 > 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 3, 0, 1, 1, 0);
					}
				}
				if(xy==2)
				{
					if (life % 2 == 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 2, 1, 1, 1, 0);
					}
					if (life % 2 > 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 3, 1, 1, 1, 0);
					}
				}
			} else if (life <= 20) {
				if(xy==1)
				{
					if (life % 2 == 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 0, 0, 1, 1, 0);
					}
					if (life % 2 > 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 1, 0, 1, 1, 0);
					}
				}
				if(xy==2)
				{
					if (life % 2 == 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 0, 1, 1, 1, 0);
					}
					if (life % 2 > 0) {
						this.GetComponent<aniSprite> ().ani (6, 5, 1, 1, 1, 1, 0);
					}
				}
			}
		} 
		// Band limits for shikuai, tiekuai and jinkuai top out at 30, 45 and 67, the life each
		// tier receives on upgrade.
		if (state == State.shikuai) {
			if (life < 11) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 5, 2, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 4, 2, 1, 1, 0);
				}
			} else if (life < 22) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 3, 2, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 2, 2, 1, 1, 0);
				}
			} else if (life <= 30) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 1, 2, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 0, 2, 1, 1, 0);
				}
			}
		}
		if (state == State.tiekuai) {
			if (life < 11) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 4, 3, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 5, 3, 1, 1, 0);
				}
			} else if (life < 25) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 2, 3, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 3, 3, 1, 1, 0);
				}
			} else if (life <= 45) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 0, 3, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 1, 3, 1, 1, 0);
				}
			}
		}
		if (state== State.jinkuai) {
			if (life < 12) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 5, 4, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 4, 4, 1, 1, 0);
				}
			} else if (life < 30) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 3, 4, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 2, 4, 1, 1, 0);
				}
			} else if (life <= 67) {
				if (life % 2 == 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 1, 4, 1, 1, 0);
				}
				if (life % 2 > 0) {
					this.GetComponent<aniSprite> ().ani (6, 5, 0, 4, 1, 1, 0);
				}
			}
		}
		// A click inside an 8-unit square around the block opens the panel, but only when
		// startUI.UIHelp is 0 and no save window is open; both branches set UIHelp to 1.
		if(Input.GetMouseButtonDown(0)){
			if(startUI.UIHelp==0 && !save.windowOpen){
				Vector3 TDposition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				if(this.transform.position.x-8<TDposition.x && TDposition.x<this.transform.position.x+8 && this.transform.position.y-8<TDposition.y && TDposition.y<this.transform.position.y+8){
					if(level==false){
						level =true;
						startUI.UIHelp =1;
					}else{
						startUI.UIHelp =1;
					}
				}
			}
		}
		// A click more than 23 units away on either axis closes the panel; clicks between 8 and 23
		// units leave it as it is.
		if(Input.GetMouseButtonDown(0)){
			Vector3 TDposition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if( this.transform.position.x+23<TDposition.x || TDposition.x<this.transform.position.x-23 || this.transform.position.y-23 > TDposition.y || TDposition.y>this.transform.position.y+23){
				if(level == true){
					level=false;
					// UIHelp stays at 1 for 0.3 seconds after closing, so the open test above,
					// which needs 0, stays blocked for that time.
					StartCoroutine(UIHelp());
				}
			}
		}
		//碎裂效果
		if(life<1 && !breaking){
			breaking = true;
			StartCoroutine(des());
		}

	}
	void OnGUI(){
		//背景图
		GUI.skin = customSkin;
		// Font size follows screen width: at 1320 pixels wide it is 30.
		style0.fontSize=Screen.width/44;
		style0.normal.textColor=new Color (1f,1f,1f,1);
		style0.fontStyle = FontStyle.Bold;
		Vector3 pos;
		Vector3 cPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		// Screen coordinates count y from the bottom while GUI rectangles count from the top, so y
		// is flipped.
		pos      = new Vector3 (cPos.x,Screen.height - cPos.y, 0);
		// goldcoin > price - 1 means at least the price. The arrow shows for mukuai, shikuai and
		// tiekuai when affordable with the panel and window closed; mukuai also needs guan001.help
		// above 4 or CustomStars.s1 above 0, and jinkuai never shows it.
		if(((save.goldcoin>(priceUP1-1) && state == State.mukuai && !level &&!save.windowOpen && (guan001.help>4 || CustomStars.s1>0 )) ||
		   (save.goldcoin>(priceUP2-1) && state == State.shikuai && !level && !save.windowOpen) ||
		   (save.goldcoin>(priceUP3-1) && state == State.tiekuai && !level && !save.windowOpen))){
			if(xx%2==0){
				GUI.DrawTexture(new Rect(pos.x-Screen.width/36f, pos.y-Screen.width/12f, Screen.width/18f, Screen.width/18f),upup01);
			}
			if(xx%2>0){
				GUI.DrawTexture(new Rect(pos.x-Screen.width/36f, pos.y-Screen.width/12f, Screen.width/18f, Screen.width/18f),upup02);
			}
		}
		if(level==true && !save.windowOpen){
			//背景图
			GUI.DrawTexture(new Rect(pos.x-Screen.width/8f, pos.y-Screen.width/8f, Screen.width/4f, Screen.width/4f), background);
			// Revoke is offered only while life is at least 1. It moves the object hit by the
			// 15-unit forward ray to z = 1 at the block's x and y, refunds by tier, for example 11
			// for tiekuai, and sets life to 0 so the next Update starts des.
			if(life>=1 && GUI.Button(new Rect(pos.x-Screen.width/20f, pos.y+Screen.width/25f, Screen.width/10f, Screen.width/10f), revoke)){//撤回固定数量温泉碎片
				RaycastHit hit;
				if (Physics.Raycast(this.transform.position,Vector3.forward , out hit, 15.0f)){
					hit.transform.position = new Vector3(this.transform.position.x,this.transform.position.y,1 );
				}
				startUI.UIHelp =0;
				if(state == State.mukuai){save.goldcoin +=priceRevoke1;}
				if(state == State.shikuai){save.goldcoin +=priceRevoke2;}
				if(state == State.tiekuai){save.goldcoin +=priceRevoke3;}
				if(state == State.jinkuai){save.goldcoin +=priceRevoke4;}
				life = 0;
				level = false;
			}
			if(state == State.mukuai){
				if(save.goldcoin > (priceUP1-1)){//升级
					if(GUI.Button(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/7.5f, Screen.width/10f, Screen.width/10f), upOK)){
						Instantiate (fxzs, fxpos.transform.position, fxpos.transform.rotation); 
						// Upgrading resets life to the new tier's top value, so a mukuai at 5 life
						// becomes a shikuai at 30 and pays 8 gold.
						life = 30.0f;save.goldcoin +=-priceUP1;state = State.shikuai; level = false;
						Instantiate (UPfx, fxpos.transform.position, fxpos.transform.rotation);
						sound.GetComponent<audio00>().shengji.Play();sound.GetComponent<audio00>().zuanshi.Play();
						StartCoroutine(UIHelp());
					}
				}else{
					// Shown instead of the button when gold is short of the price.
					GUI.DrawTexture(new Rect(pos.x-Screen.width/24f, pos.y-Screen.width/8f, Screen.width/12f, Screen.width/12f), upNO);
				}
				// Upgrade price is drawn above the block and revoke refund below it.
				GUI.Label(new Rect(pos.x, pos.y-Screen.width/14.5f, Screen.width/12f, Screen.width/12f), string.Empty + priceUP1.ToString(),style0);
				GUI.Label(new Rect(pos.x, pos.y+Screen.width/9.48f, Screen.width/12f, Screen.width/12f), string.Empty + priceRevoke1.ToString(),style0);
			}
			if(state == State.shikuai){
				if(save.goldcoin > (priceUP2-1)){//升级
					if(GUI.Button(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/7.5f, Screen.width/10f, Screen.width/10f), upOK)){
						Instantiate (fxzs, fxpos.transform.position, fxpos.transform.rotation); 
						life = 45.0f;save.goldcoin +=-priceUP2;state = State.tiekuai;level = false;
						Instantiate (UPfx, fxpos.transform.position, fxpos.transform.rotation);
						sound.GetComponent<audio00>().shengji.Play();sound.GetComponent<audio00>().zuanshi.Play();
						StartCoroutine(UIHelp());
					}
				}else{
					GUI.DrawTexture(new Rect(pos.x-Screen.width/24f, pos.y-Screen.width/8f, Screen.width/12f, Screen.width/12f), upNO);
				}
				GUI.Label(new Rect(pos.x-Screen.width/80f, pos.y-Screen.width/14.5f, Screen.width/12f, Screen.width/12f), string.Empty + priceUP2.ToString(),style0);
				GUI.Label(new Rect(pos.x, pos.y+Screen.width/9.48f, Screen.width/12f, Screen.width/12f), string.Empty + priceRevoke2.ToString(),style0);
			}
			if(state == State.tiekuai){
				if(save.goldcoin > (priceUP3-1)){//升级
					if(GUI.Button(new Rect(pos.x-Screen.width/20f, pos.y-Screen.width/7.5f, Screen.width/10f, Screen.width/10f), upOK)){
						Instantiate (fxzs, fxpos.transform.position, fxpos.transform.rotation); 
						life =67;save.goldcoin +=-priceUP3;state = State.jinkuai;level = false;
						Instantiate (UPfx, fxpos.transform.position, fxpos.transform.rotation);
						sound.GetComponent<audio00>().shengji.Play();sound.GetComponent<audio00>().zuanshi.Play();
						StartCoroutine(UIHelp());
					}
				}else{
					GUI.DrawTexture(new Rect(pos.x-Screen.width/24f, pos.y-Screen.width/8f, Screen.width/12f, Screen.width/12f), upNO);
				}
				GUI.Label(new Rect(pos.x-Screen.width/80f, pos.y-Screen.width/14.5f, Screen.width/12f, Screen.width/12f), string.Empty + priceUP3.ToString(),style0);
				GUI.Label(new Rect(pos.x-Screen.width/80f, pos.y+Screen.width/9.48f, Screen.width/12f, Screen.width/12f), string.Empty + priceRevoke3.ToString(),style0);
			}
			// Top tier: the isMax icon replaces the upgrade button and only the refund of 16 is
			// listed.
			if(state == State.jinkuai){
				GUI.DrawTexture(new Rect(pos.x-Screen.width/24f, pos.y-Screen.width/8f, Screen.width/12f, Screen.width/12f), isMax);
				GUI.Label(new Rect(pos.x-Screen.width/80f, pos.y+Screen.width/9.48f, Screen.width/12f, Screen.width/12f), string.Empty + priceRevoke4.ToString(),style0);
			}
		}
	}
	void OnTriggerEnter(Collider otherObject){
		// The three checks are separate, so a collider matching more than one loses the sum. A
		// jinkuai at 67 survives eight 8-point hits at 3 life and drops to -5 on the ninth.
		if( 
		   otherObject.tag=="shu" || 
		   otherObject.tag=="mushu" || 
		   otherObject.tag=="xiaoshu" || 
		   otherObject.tag=="zshu" ||
		   otherObject.tag=="shu01" || 
		   otherObject.tag=="mushu01" || 
		   otherObject.tag=="xiaoshu01" ||
		   otherObject.tag=="WaDongShu"  
		   ){
			life +=-1;//扣1点生命值
		} 
		if(otherObject.tag=="BOSS01" || otherObject.tag=="dun"){
			life +=-2;//扣2点生命值
		} 
		if(
		    ((otherObject).collider.name=="01SS(Clone)") || 
		   	((otherObject).collider.name=="02SS(Clone)") || 
		   	((otherObject).collider.name=="03SS(Clone)") || 
		   	((otherObject).collider.name=="04SS(Clone)") || 
		   	((otherObject).collider.name=="05SS(Clone)") || 
		   	((otherObject).collider.name=="06SS(Clone)") || 
		   	((otherObject).collider.name=="07SS(Clone)") || 
		   	((otherObject).collider.name=="08SS(Clone)") || 
		   	((otherObject).collider.name=="09SS(Clone)") || 
		   	((otherObject).collider.name=="10SS(Clone)") ){
			life +=-8;//扣8点生命值
		} 
	}
	IEnumerator UIHelp() {
		yield return new WaitForSeconds(0.3f);
		// Only clears the flag if it is still 1, leaving any other value set meanwhile untouched.
		if(startUI.UIHelp==1){
			startUI.UIHelp =0;
		}
	}
	//碎裂效果
	IEnumerator des() {
		// Destroy takes effect after the current frame, so the lines after it still read this
		// block's position, rotation and state.
		yield return new WaitForSeconds(0.2f);
		Destroy (this.gameObject);
		if (state == State.mukuai) {Instantiate (fx, this.transform.position, this.transform.rotation);}
		if (state == State.shikuai) {Instantiate (fxsk, this.transform.position, this.transform.rotation);}
		if (state == State.tiekuai) {Instantiate (fxtk, this.transform.position, this.transform.rotation);}
		if (state == State.jinkuai) {Instantiate (fxjk, this.transform.position, this.transform.rotation);}
		// Each broken block lowers all three scene counters by one, whatever scene it is in.
		sound.GetComponent<audio00>().mukuaihuihuai.Play();
		guan027.SKamt +=-1;//场景27计数量
		guan053.SKamt +=-1;//场景53计数量
		guan068.SKamt +=-1;//场景68计数量
	}
	void OnDestroy(){
		//清除浮动效果
		RaycastHit hit;
		// Ray starts at z = 0 and runs 25 units forward; the object it hits is moved to z = 1 at
		// the block's x and y.
		if (Physics.Raycast(new Vector3(this.transform.position.x,this.transform.position.y,0),Vector3.forward , out hit, 25.0f)){
			hit.transform.position = new Vector3(this.transform.position.x,this.transform.position.y,1 );
		}
		// Cleared on every destruction, including a revoke, so a panel open at that moment no
		// longer blocks other clicks.
		startUI.UIHelp =0;
	}
}
