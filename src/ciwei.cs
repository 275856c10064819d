/*
 * Controls a launchable piece that the player charges by pressing near it and fires by releasing
 * far from it along one of four axes. Start reads the name of the tile collider beneath it into
 * the direction code URDL. While the charge is held, Update raises readyTime. On release, Update
 * picks a direction from the drag angle and launches only if the tile code allows that direction,
 * setting hurt from the charge. OnGUI draws the charge bar from the same readyTime, and
 * OnTriggerEnter ends the flight on a dangban or shikuai trigger.
 */
using UnityEngine;

public class ciwei : MonoBehaviour {
	private Vector3 bpos;
	private Vector3 epos;
	public Vector3 curDir;
	/// <summary>
	/// 0 until launched, then 1; a release while it is 1 only resets the charge.
	/// </summary>
	public float move;
	/// <summary>
	/// Direction code 1 to 15 read from the tile under the start position; it stays 0 when the
	/// raycast misses, and 0 is in none of the four launch sets, so every release is refused.
	/// </summary>
	public float URDL;
	/// <summary>
	/// Units per second along curDir once launched.
	/// </summary>
	private float Speed = 90f;
	public GameObject sw;
	public GameObject tsL;
	public GameObject tsR;
	public GameObject tsD;
	public GameObject tsU;
	public Vector3 Startpos= new Vector3(0,0,0);
	public AudioSource cwfangzhi;
	public AudioSource cwgun;
	private GameObject sound;
	public bool ready = false;
	/// <summary>
	/// Charge level, 1.0 at rest and clamped to 2.0; it drives both the damage and the width of the
	/// GUI bar fill.
	/// </summary>
	private float readyTime = 1.0f;
	private float next;
	private float maxP = 1f;
	public float hurt;
	private float minP;
	/// <summary>
	/// Rolled once per press; below 0.5 with a full charge, the launch is a critical hit.
	/// </summary>
	private float currentP;
	public GameObject baoji;
	/// <summary>
	/// Set on a critical launch so the death handler also spawns baoji.
	/// </summary>
	bool BJ = false;
	public Transform fxpos;
	public GameObject fx;
	GameObject CWfx;
	public Texture BJcao;
	public Texture BJtiao;
	private bool yes;
	#region Start()
	void Start () {
		cwfangzhi.Play ();
	sound = GameObject.Find("sound");
	// z is forced to 0 so the raycast starts in the play plane; the value is kept after the piece
	// moves, so later raycasts still probe the launch tile.
	Startpos = new Vector3(this.transform.position.x,this.transform.position.y,0);
		RaycastHit hit;
		if(Physics.Raycast(Startpos,Vector3.forward,out hit,15)){
			this.gameObject.animation.Play("stand");
				// Each tile name maps to one code; the letters after TD are the directions a
				// launch may take, which is exactly what the four sets in Update test.
				if(hit.collider.name =="TDU")
					URDL = 1f;
					if(hit.collider.name =="TDR")
					URDL = 2f;
					if(hit.collider.name =="TDD")
					URDL = 3f;
					if(hit.collider.name =="TDL")
					URDL = 4f;
					if(hit.collider.name =="TDUR")
					URDL = 5f;
					if(hit.collider.name =="TDRD")
					URDL = 6f;
					if(hit.collider.name =="TDDL")
					URDL = 7f;
					if(hit.collider.name =="TDUL")
					URDL = 8f;
					if(hit.collider.name =="TDUD")
					URDL = 9f;
					if(hit.collider.name =="TDRL")
					URDL = 10f;
					if(hit.collider.name =="TDURL")
					URDL = 11f;
					if(hit.collider.name =="TDURD")
					URDL = 12f;
					if(hit.collider.name =="TDRDL")
					URDL = 13f;
					if(hit.collider.name =="TDUDL")
					URDL = 14f;
					if(hit.collider.name =="TDURDL")
					URDL = 15f;
		}

}
	#endregion
	#region Update()
	void Update () {
		// Volumes follow the shared effects level every frame.
		cwfangzhi.volume = 	 audio00.yinxiao;	
		cwgun.volume = 		 audio00.yinxiao;	
		float tempDist = Speed * Time.deltaTime ;
		// curDir is zero until a launch, so the piece stays put; Translate moves it in its own
		// local space.
		transform.Translate(curDir *tempDist);
		// Every 0.1 s while held, the charge rises by 0.15; from 1.0 it takes seven ticks, about
		// 0.7 s, because 1.9 + 0.15 = 2.05 clamps to exactly 2, which the exact == 2 crit test
		// relies on.
		if(Time.time > next && ready){
			next = Time.time + 0.1f;
			readyTime += 0.15f;
			if(readyTime >2f){readyTime = 2f;}
		}
		if (Input.GetMouseButtonDown(0)){
			Vector3 startMouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// A press counts only inside the open square 9 units to each side of the piece.
			if(transform.position.x -9 < startMouse.x && startMouse.x < transform.position.x +9){
				if(transform.position.y -9 < startMouse.y && startMouse.y < transform.position.y +9){
					if(ready == false){ready = true;}
					this.gameObject.animation.Play("left");
					currentP = Random.Range(minP, maxP);
				}
			}
		}
		if (Input.GetMouseButtonUp(0) && ready == true){
			Vector3 endMouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// The release must land outside that square; a release inside it falls to the final
			// cancel branch.
			if(transform.position.x -9 > endMouse.x || endMouse.x > transform.position.x +9 || transform.position.y -9 > endMouse.y || endMouse.y > transform.position.y +9){

			epos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			epos.z = 0;
			Vector3 dir1 = epos - transform.position;
			// tempAngle1 is measured from the right axis and tempAngle2 from the up axis; because
			// those axes are perpendicular, at most one of the four 20-degree cones below can
			// match.
			Vector3 dir2 = transform.right;
			Vector3 dir3 = transform.up;
			float tempAngle1 = Vector3.Angle(dir1, dir2); 
			float tempAngle2 = Vector3.Angle(dir1, dir3);
			float x = epos.x - transform.position.x;
			float y = epos.y - transform.position.y;
			RaycastHit hit;
			if(move ==0){
				// The drag must also exceed 15 units on at least one axis; shorter drags cancel.
				if(x>15 ||x <-15|| y> 15 ||y<-15){
				if(UIPublic.zanting == false && save.windowOpen == false){
					// The drag is more than 20 degrees off both axes, so it is diagonal and the
					// charge is dropped.
					if(tempAngle1 < 160 &&tempAngle1 >20 && tempAngle2 <160 &&tempAngle2 >20){
						ready = false;
						readyTime = 1.0f;
						this.gameObject.animation.Play("stand");
					}
				if(tempAngle1 >160 || tempAngle1 == 160 ){
					// Left is allowed only for codes whose tile name contains L.
					if(URDL == 4|| URDL ==7 || URDL ==8 || URDL ==10|| URDL ==11 || URDL ==14 || URDL ==13 || URDL ==15){
						curDir = Vector3.left;
						this.gameObject.animation.Play("left");
						move =1;
						cwgun.Play ();
						cwts.help = 1;
						// After launching, the collider under the start cell is pushed to z = 1.
						if(Physics.Raycast(Startpos,Vector3.forward,out hit,15)){
							hit.transform.position = new Vector3(hit.transform.position.x,hit.transform.position.y,1);
						}
						ready = false;
						// Damage is 100 on a crit, otherwise 48 times the charge, e.g. 48 at rest,
						// 72 at 1.5 and 96 at full.
						if(currentP < 0.5 && readyTime ==2)
						{
							BJ = true;
							CWfx = Instantiate(this.fx, this.transform.position, this.transform.rotation) as GameObject;
							CWfx.transform.parent= fxpos;
							hurt = 100;
						}
						else
						hurt = 48* readyTime;
					}else{
						ready = false;
						readyTime = 1.0f;
						this.gameObject.animation.Play("stand");
					}	
				}
				if(tempAngle1 <20 || tempAngle1 == 20){
					// Right is allowed only for codes whose tile name contains R.
					if(URDL ==2|| URDL ==5 || URDL ==6 || URDL ==10|| URDL ==11 || URDL ==13 || URDL ==12 || URDL ==15){
						curDir = Vector3.right;
						this.gameObject.animation.Play("right");
						move =1;
						cwgun.Play ();
						cwts.help = 1;
						if(Physics.Raycast(Startpos,Vector3.forward,out hit,15)){
							hit.transform.position = new Vector3(hit.transform.position.x,hit.transform.position.y,1);
						}
						ready = false;
						if(currentP < 0.5 && readyTime ==2)
						{
							BJ = true;
							CWfx = Instantiate(this.fx, this.transform.position, this.transform.rotation) as GameObject;
							CWfx.transform.parent= fxpos;
							hurt = 100;
						}
						else
						hurt = 48* readyTime;
					}else{
						ready = false;
						readyTime = 1.0f;
						this.gameObject.animation.Play("stand");
					}	
				}	
				if(tempAngle2>160 || tempAngle2 == 160){
					// Down is allowed only for codes whose tile name contains D.
					if(URDL ==3|| URDL ==7 || URDL ==6 || URDL ==9|| URDL ==13 || URDL ==12 || URDL ==14 || URDL ==15){
							curDir = Vector3.down;
							this.gameObject.animation.Play("down");
							move =1;
							cwgun.Play ();
							cwts.help = 1;
						if(Physics.Raycast(Startpos,Vector3.forward,out hit,15)){
							hit.transform.position = new Vector3(hit.transform.position.x,hit.transform.position.y,1);
						}
							ready = false;
						if(currentP < 0.5 && readyTime ==2)
						{
							BJ = true;
							CWfx = Instantiate(this.fx, this.transform.position, this.transform.rotation) as GameObject;
							CWfx.transform.parent= fxpos;
							hurt = 100;
						}
						else
						hurt = 48* readyTime;
					}else{
						ready = false;
						readyTime = 1.0f;
						this.gameObject.animation.Play("stand");
					}	
				}
				if(tempAngle2 < 20 || tempAngle2 == 20)
				{	
					// Up is allowed only for codes whose tile name contains U.
					if(URDL ==1|| URDL ==8 || URDL ==5 || URDL ==9|| URDL == 12 || URDL ==11 || URDL ==14 || URDL ==15){
						curDir = Vector3.up;
						this.gameObject.animation.Play("up");
						move =1;
						cwgun.Play ();
						cwts.help = 1;
						if(Physics.Raycast(Startpos,Vector3.forward,out hit,15)){
							hit.transform.position = new Vector3(hit.transform.position.x,hit.transform.position.y,1);
						}
						ready = false;
						if(currentP < 0.5 && readyTime ==2)
						{
							BJ = true;
							CWfx = Instantiate(this.fx, this.transform.position, this.transform.rotation) as GameObject;
							CWfx.transform.parent= fxpos;
							hurt = 100;
						}
						else
						hurt = 48* readyTime;
					}else{
						ready = false;
						readyTime = 1.0f;
						this.gameObject.animation.Play("stand");
					}	
				}
			}else{
				// The game is paused or a window is open.
				ready = false;
				readyTime = 1.0f;
				this.gameObject.animation.Play("stand");
			}
			}
				else
				{
					// The drag was 15 units or less on both axes.
					ready = false;
					readyTime = 1.0f;
					this.gameObject.animation.Play("stand");
				}		
		}else{
		// The piece is already moving.
		ready = false;
		readyTime = 1.0f;
		this.gameObject.animation.Play("stand");
			}
			}else{
				// The release was inside the 9-unit square.
				ready = false;
				readyTime = 1.0f;
				this.gameObject.animation.Play("stand");
			}
		}
	}
	#endregion

	#region OnGUI()
	void OnGUI(){

		Vector3 point = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		// GUI space has its origin at the top left, so y is flipped from screen space.
		Vector3 guiPosition = new Vector3(point.x,Screen.height-point.y,0);
		if(ready == true){
			// The bar is Screen.width/12 wide and starts width/24 left of the piece, which centers
			// it above; the fill width scales by readyTime - 1, e.g. 1.6 fills 60%.
			GUI.DrawTexture(new Rect(guiPosition.x-Screen.width/24,guiPosition.y-Screen.width/9f,Screen.width/12f,4),BJcao);
			GUI.DrawTexture(new Rect(guiPosition.x-Screen.width/24 ,guiPosition.y-Screen.width/9f,Screen.width/12f*(readyTime-1),4),BJtiao);
		}

	}
	#endregion


	#region OnTriggerEnter
	/// <summary>
	/// Both tags are handled the same way: spawn sw, play the death sound, stop the rolling sound
	/// and destroy the piece.
	/// </summary>
	void OnTriggerEnter(Collider otherObject){
		if(otherObject.tag == "dangban"){
			Instantiate(sw,transform.position,transform.rotation);
			sound.GetComponent<audio00>().cwsiwang.Play();
			cwgun.Stop();
			// Destroy takes effect at the end of the frame, so transform is still readable for the
			// baoji spawn below.
			Destroy(this.gameObject);
			if(BJ)
				Instantiate(this.baoji,transform.position,transform.rotation);
		}
		if(otherObject.tag == "shikuai"){
			Instantiate(sw,transform.position,transform.rotation);
			sound.GetComponent<audio00>().cwsiwang.Play();
			cwgun.Stop();
			Destroy(this.gameObject);
			if(BJ)
				Instantiate(this.baoji,transform.position,transform.rotation);
		}

	}
	#endregion
}
