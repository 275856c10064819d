/*
 * Monster built on BaseGuaiWu that attacks things in its path and draws its own overlays. Each
 * frame Update runs the base logic, then FindAndAttack scans four GameManager lists for targets
 * ahead of it. Update then chooses an aniSprite call from state and currentFangXiang. An attack,
 * from that scan or from a trigger contact in OnTriggerEnter, puts the target to sleep and sets
 * this monster to pohuai; the pohuai coroutine returns it to walk after one second. OnGUI draws a
 * health bar, a slow icon and a frozen icon at its screen position.
 */
using UnityEngine;
using System.Collections;

public class zhizhu02 : BaseGuaiWu{

	public GameObject fxxue02;
	public GameObject baodai;
	public AudioSource zzgongji;
    public Texture xueLiang01; //血管背景
    public Texture xueLiang02; //血条
    /// <summary>
    /// Full health, copied from xueLiang in Start. The bar appears only after xueLiang falls below
    /// it, and its fill is the ratio between the two.
    /// </summary>
    public float xueLiangC;
	private GameObject sound;


	// Use this for initialization
	void Start () {
		sound =GameObject.Find ("sound");
		// base.Start runs before xueLiangC is read, so the copy holds the value after the base
		// class's Start has run.
		base.Start ();
		xueLiangC = xueLiang;
		isSleep = true;
	}
	
	// Update is called once per frame
	void Update () {

		base.Update ();

		FindAndAttack ();

		// The four attack calls differ only in their fourth argument: 5 for right, 7 for down, 4
		// for left and 6 for up. The walk calls below use 2, 1, 0 and 3 for up, right, left and
		// down.
		if (state == State.pohuai && currentFangXiang == Vector3.right) {
			GetComponent <aniSprite>().ani (7,8,0,5,6,8,1);
		}
		if (state == State.pohuai && currentFangXiang == Vector3.down) {
			GetComponent <aniSprite>().ani (7,8,0,7,6,8,1);
		}
		if (state == State.pohuai && currentFangXiang == Vector3.left) {
			GetComponent <aniSprite>().ani (7,8,0,4,6,8,1);
		}
		if (state == State.pohuai && currentFangXiang == Vector3.up) {
			GetComponent <aniSprite>().ani (7,8,0,6,6,8,1);
		}

		if (state == State.walk) {
			if (currentFangXiang == Vector3.up) {
				GetComponent <aniSprite>().ani (7,8,0,2,6,7,0);
			}
			if (currentFangXiang == Vector3.right)
			{   GetComponent <aniSprite>().ani (7,8,0,1,7,7,0);}
			if ( currentFangXiang == Vector3.left)
				
			{    GetComponent <aniSprite>().ani (7,8,0,0,7,7,0);}
			if (  currentFangXiang == Vector3.down)
				
			{ 
				GetComponent <aniSprite>().ani (7,8,0,3,6,7,0);
			}
		}
		// Volume is copied from audio00.yinxiao every frame, so changes to that static take effect
		// on the next frame.
		zzgongji.volume =  audio00.yinxiao;	
        // Below 1 health the zzsw sound plays and a baodai copy is spawned at the current
        // position.
        if (xueLiang <1) {
			sound.GetComponent<audio00>().zzsw.Play();
			Instantiate (this.baodai,this.transform.position ,Quaternion.identity);
			}
	}
	//自动寻找敌人
	void FindAndAttack()
	{
		// Each list gets the same test. Distance is measured in x and y only, and anything beyond
		// 20 is ignored. The monster must be walking, and the target must lie ahead along the
		// facing direction and within 1 unit sideways. For example, facing right from (0,0), a
		// target at (5,0.5) qualifies, but one at (5,1.2) is outside the lane.
		foreach(eee obj in GameManager.InstanceE1.DaojuListE1)
		{
			Vector3 spawnPosition = this.transform.position;
			Vector3 sp = obj.transform.position;
			float distance = Vector2.Distance(new Vector2(spawnPosition.x,spawnPosition.y),new Vector2(sp.x,sp.y));
			if (distance > 20) {
				
			} else {
				//当前状态为走动时才可以发动攻击，以避免有时会出现的人物重叠问题
				if (state == State.walk) {
					if (
						( currentFangXiang==Vector3.up && spawnPosition.y<sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||  
						( currentFangXiang==Vector3.down && spawnPosition.y>sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||
						( currentFangXiang==Vector3.left && spawnPosition.x>sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )||
						( currentFangXiang==Vector3.right && spawnPosition.x<sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )
						)
					{
						eee target=(eee) obj.GetComponent("eee");
						// Sleeping targets are skipped. A sight-line hit uses sleep1, while a
						// contact hit in OnTriggerEnter uses sleep2. After one hit the state is
						// pohuai, so the walk check fails for every later object in this call.
						if (target.state != eee.State.sleep1 && target.state != eee.State.sleep2 ) {
							target.state = eee.State.sleep1;
							state = State.pohuai;
							zzgongji.Play();
							StartCoroutine(pohuai());
							target.sleepE();
						}
						
					}					
				}
			}						
		}
		// Same test for the eeelevel list; after any earlier hit this frame, nothing here matches.
		foreach(eeelevel obj in GameManager.InstanceE2.DaojuListE2)
		{
			Vector3 spawnPosition = this.transform.position;
			Vector3 sp = obj.transform.position;
			float distance = Vector2.Distance(new Vector2(spawnPosition.x,spawnPosition.y),new Vector2(sp.x,sp.y));
			if (distance > 20) {
				
			} else {
				//当前状态为走动时才可以发动攻击，以避免有时会出现的人物重叠问题
				if (state == State.walk) {
					if (
						( currentFangXiang==Vector3.up && spawnPosition.y<sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||  
						( currentFangXiang==Vector3.down && spawnPosition.y>sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||
						( currentFangXiang==Vector3.left && spawnPosition.x>sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )||
						( currentFangXiang==Vector3.right && spawnPosition.x<sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )
						)
					{
						eeelevel target=(eeelevel) obj.GetComponent("eeelevel");
						if (target.state != eeelevel.State.sleep1 && target.state != eeelevel.State.sleep2 ) {
							target.state = eeelevel.State.sleep1;
							state = State.pohuai;
							zzgongji.Play();
							StartCoroutine(pohuai());
							target.sleepE();
						}
						
					}					
				}
			}						
		}
		// Same test for the eeelevel3 list.
		foreach(eeelevel3 obj in GameManager.InstanceE3.DaojuListE3)
		{
			Vector3 spawnPosition = this.transform.position;
			Vector3 sp = obj.transform.position;
			float distance = Vector2.Distance(new Vector2(spawnPosition.x,spawnPosition.y),new Vector2(sp.x,sp.y));
			if (distance > 20) {
				
			} else {
				//当前状态为走动时才可以发动攻击，以避免有时会出现的人物重叠问题
				if (state == State.walk) {
					if (
						( currentFangXiang==Vector3.up && spawnPosition.y<sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||  
						( currentFangXiang==Vector3.down && spawnPosition.y>sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||
						( currentFangXiang==Vector3.left && spawnPosition.x>sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )||
						( currentFangXiang==Vector3.right && spawnPosition.x<sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )
						)
					{
						eeelevel3 target=(eeelevel3) obj.GetComponent("eeelevel3");
						if (target.state != eeelevel3.State.sleep1 && target.state != eeelevel3.State.sleep2 ) {
							target.state = eeelevel3.State.sleep1;
							state = State.pohuai;
							zzgongji.Play();
							StartCoroutine(pohuai());
							target.sleepE();
						}
						
					}					
				}
			}						
		}
		// Same test for the eeelevel4 list.
		foreach(eeelevel4 obj in GameManager.InstanceE4.DaojuListE4)
		{
			Vector3 spawnPosition = this.transform.position;
			Vector3 sp = obj.transform.position;
			float distance = Vector2.Distance(new Vector2(spawnPosition.x,spawnPosition.y),new Vector2(sp.x,sp.y));
			if (distance > 20) {
				
			} else {
				//当前状态为走动时才可以发动攻击，以避免有时会出现的人物重叠问题
				if (state == State.walk) {
					if (
						( currentFangXiang==Vector3.up && spawnPosition.y<sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||  
						( currentFangXiang==Vector3.down && spawnPosition.y>sp.y  && (sp.x-1)<spawnPosition.x && spawnPosition.x<(sp.x+1) )||
						( currentFangXiang==Vector3.left && spawnPosition.x>sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )||
						( currentFangXiang==Vector3.right && spawnPosition.x<sp.x  && (sp.y-1)<spawnPosition.y && spawnPosition.y<(sp.y+1) )
						)
					{
						eeelevel4 target=(eeelevel4) obj.GetComponent("eeelevel4");
						if (target.state != eeelevel4.State.sleep1 && target.state != eeelevel4.State.sleep2 ) {
							target.state = eeelevel4.State.sleep1;
							state = State.pohuai;
							zzgongji.Play();
							StartCoroutine(pohuai());
							target.sleepE();
						}
						
					}					
				}
			}						
		}

	}
	/// <summary>
	/// Hides the base handler with new and calls it first. A liangcang contact costs 2 life,
	/// destroys this monster and vibrates the device.
	/// </summary>
	protected new void OnTriggerEnter (Collider otherObject)
	{
		base.OnTriggerEnter (otherObject);

		if (otherObject.tag == "liangcang") {
			save.life -=2;
			Destroy(gameObject);
			Handheld.Vibrate ();
		}

		// Trap contacts do not require the walk state, unlike FindAndAttack. The attack starts
		// only if the trap is not asleep, and then sleepJZBS is called on it.
		if (otherObject.tag == "jiazi") {
			Jiazi target=(Jiazi) otherObject.gameObject.GetComponent("Jiazi");
			if (target.state != Jiazi.State.sleep) {
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepJZBS();
			}
		}
		if (otherObject.tag == "jiazilevel") {
			Jiazilevel target=(Jiazilevel) otherObject.gameObject.GetComponent("Jiazilevel");
			if (target.state != Jiazilevel.State.sleep) {
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepJZBS();
			}
		}

		if (otherObject.tag == "jiazilevel3") {
			Jiazilevel3 target=(Jiazilevel3) otherObject.gameObject.GetComponent("Jiazilevel3");
			if (target.state != Jiazilevel3.State.sleep) {
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepJZBS();
			}
		}
		if (otherObject.tag == "jiazilevel4") {
			Jiazilevel4 target=(Jiazilevel4) otherObject.gameObject.GetComponent("Jiazilevel4");
			if (target.state != Jiazilevel4.State.sleep) {
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepJZBS();
			}
		}


		// Enemy contact puts an awake target into sleep2 and starts this monster's one-second
		// pohuai pause.
		if (otherObject.tag == "eee") {
			eee target=(eee) otherObject.gameObject.GetComponent("eee");
			if (target.state != eee.State.sleep1 && target.state != eee.State.sleep2 ) {
				target.state = eee.State.sleep2;
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());

				target.sleepE();
			}
		}
		if (otherObject.tag == "eeelevel") {
			eeelevel target=(eeelevel) otherObject.gameObject.GetComponent("eeelevel");
			if (target.state != eeelevel.State.sleep1 && target.state != eeelevel.State.sleep2 ) {
				target.state = eeelevel.State.sleep2;
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepE();
			}
		}
		if (otherObject.tag == "eeelevel3") {
			eeelevel3 target=(eeelevel3) otherObject.gameObject.GetComponent("eeelevel3");
			if (target.state != eeelevel3.State.sleep1 && target.state != eeelevel3.State.sleep2 ) {
				target.state = eeelevel3.State.sleep2;
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepE();
			}
		}
		if (otherObject.tag == "eeelevel4") {
			eeelevel4 target=(eeelevel4) otherObject.gameObject.GetComponent("eeelevel4");
			if (target.state != eeelevel4.State.sleep1 && target.state != eeelevel4.State.sleep2 ) {
				target.state = eeelevel4.State.sleep2;
				state = State.pohuai;
				zzgongji.Play();
				StartCoroutine(pohuai());
				target.sleepE();
			}
		}

	}
	
	/// <summary>
	/// WorldToScreenPoint counts y from the bottom and GUI counts it from the top, hence
	/// Screen.height minus y. All sizes are fractions of Screen.width; at width 1300 the bar is 100
	/// px wide and 7.2 px tall, 86 px above the point, so half health fills 50 px.
	/// </summary>
	void OnGUI()
    {
        //血条
        //把座位 转化成 屏幕坐标
        Vector3 spxy=Camera.main.WorldToScreenPoint(gameObject.transform.position);
        Vector3 xueTiaos=new Vector3(spxy.x,Screen.height-spxy.y,0);
        // The bar is hidden at full health, while paused, while any window is open, and when
        // DesXueTiao is false.
        if (xueLiang<xueLiangC && !UIPublic.zanting && !save.windowOpen && DesXueTiao){
            GUI.DrawTexture(new Rect(xueTiaos.x-Screen.width/26,xueTiaos.y-Screen.width/15,Screen.width/13,Screen.width/180f),xueLiang01);
            GUI.DrawTexture(new Rect(xueTiaos.x-Screen.width/26,xueTiaos.y-Screen.width/15,(Screen.width/13)*(xueLiang/xueLiangC),Screen.width/180f),xueLiang02);
            }
            // Slow icon: a square one fifteenth of the screen width, shifted left by half its
            // size.
            if (isDeceleration && !save.windowOpen && !UIPublic.zanting ) {
            GUI.DrawTexture(new Rect(xueTiaos.x-Screen.width/30f,xueTiaos.y,Screen.width/15f,Screen.width/15f),Deceleration);
       }

            // Frozen icon: a square one tenth of the screen width, centred on the monster's point.
            if(state==State.stop && !save.windowOpen && !UIPublic.zanting)
            {   GUI.DrawTexture(new Rect(xueTiaos.x-Screen.width/20f,xueTiaos.y-Screen.width/20f,Screen.width/10f,Screen.width/10f),bingdong);}
    }

	/// <summary>
	/// After one second the state returns to walk, which re-enables attacks and the walk
	/// animations; overlapping attacks each start their own timer.
	/// </summary>
	IEnumerator pohuai(){

		yield return new WaitForSeconds(1);
		state=State.walk;
	}




}
