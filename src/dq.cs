/*
 * Runs a clickable emitter that sits on a tile and opens once when clicked. Start reads the tile
 * name beneath it into URDL. A click within 12 units while closed and unpaused plays effects, adds
 * to guan005.DQKillAmt and spawns fire at the spawn points the code allows. While open, Update
 * fires four projectiles along the axes every 0.5 s, and the first volley's coroutine destroys the
 * object 12 s later. OnGUI blinks a hint icon while closed, and OnDestroy moves the tile under it
 * to z = 1.
 */
using UnityEngine;
using System.Collections;

public class dq : MonoBehaviour {
	public enum State{ open,close};
	private float nextFire;
	private float fireRate = 0.5f;
	public projectile f;
	public projectile b;
	public projectile r;
	public projectile l;
	/// <summary>
	/// Same 1 to 15 tile code as in ciwei; it stays 0 if the raycast misses, and 0 spawns no fire.
	/// </summary>
	private float URDL;
	public Transform lfire;
	public Transform rfire;
	public Transform ufire;
	public Transform dfire;
	public GameObject fire;
	public State state = State.close;
	private GameObject sound;
	public GameObject fxbz;

	public Texture dianji;
	public Texture dianji02;
	#region Start()
	void Start () {
		// Start point at z = 0, reused by OnDestroy.
		pos = new Vector3(this.transform.position.x,this.transform.position.y, 0f);
		sound = GameObject.Find("sound");
		RaycastHit hit;
		if(Physics.Raycast(pos,Vector3.forward,out hit,15)){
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
	float next;
	float xx;
	private Vector3 pos;
	#region Update()
	void Update () {	
		// xx ticks every 0.2 s; its parity picks which hint texture OnGUI draws, so the icon swaps
		// five times a second.
		if(Time.time > next){
			next = Time.time + 0.2f;
			xx +=1;
		}
		if (Input.GetMouseButtonDown(0)){
			Vector3 STmouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(transform.position.x -12 < STmouse.x && STmouse.x < transform.position.x +12){
				// state must be close, so a click after opening does nothing.
				if(transform.position.y -12 < STmouse.y && STmouse.y < transform.position.y +12 && state == State.close && UIPublic.zanting == false){
					Instantiate(fxbz,transform.position,Quaternion.identity);
					sound.GetComponent<audio00>().duqi.Play();
					state = State.open;
					guan005.DQKillAmt +=1;
					// Each code spawns fire at the points whose letter appears in its tile name,
					// e.g. 13 (TDRDL) uses left, right and down, while 15 uses all four.
					if(URDL ==15){
					Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
					Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
					Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
					Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
					}
					if(URDL ==1){
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
					}
					if(URDL ==2){
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
					}
					if(URDL ==3){
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);

					}
					if(URDL ==4){
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
					}
					if(URDL ==5){
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);

					}
					if(URDL ==6){
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
					}
					if(URDL ==7){
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
					}
					if(URDL ==8){
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
					}if(URDL ==9){
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
					}
					if(URDL ==10){
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
					}if(URDL ==11){
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
					}if(URDL ==12){
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
					}if(URDL ==13){
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
						Instantiate(fire,rfire.transform.position,rfire.transform.rotation);
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
					}if(URDL ==14){
						Instantiate(fire,lfire.transform.position,lfire.transform.rotation);
						Instantiate(fire,ufire.transform.position,ufire.transform.rotation);
						Instantiate(fire,dfire.transform.position,dfire.transform.rotation);
					}
				}//end if
			}
		}//end if GetMouse
		// Volleys repeat while open; f goes down, b up, r right and l left, and instantiating a
		// component prefab returns the clone's component, hence the casts.
		if (Time.time > nextFire && state == State.open) { 
			nextFire = Time.time + fireRate; 
			projectile DQF = Instantiate(f, transform.position, transform.rotation) as projectile;
			DQF.curDir = new Vector3(0f,-1,0); 
			projectile DQB = Instantiate(b, transform.position, transform.rotation) as projectile;
			DQB.curDir = new Vector3(0f,1,0); 
			projectile DQR = Instantiate(r, transform.position, transform.rotation) as projectile;
			DQR.curDir = new Vector3(1f,0,0); 
			projectile DQL = Instantiate(l, transform.position, transform.rotation) as projectile;
			DQL.curDir = new Vector3(-1f,0,0); 
			// A new coroutine starts with each volley; the earliest, from the first volley,
			// destroys the object after 12 s, so about 24 volleys fire.
			StartCoroutine (Destroy ());
		}

	}//end update
	#endregion
	#region OnGUI
	void OnGUI(){

		Vector3 diponit = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		// Screen y is flipped to GUI space, whose origin is the top left.
		Vector3 diguiPosition = new Vector3(diponit.x,Screen.height-diponit.y,0);
		// The hint shows only while closed, with no window open and CustomStars.s6 below 1.
		if(state ==State.close && save.windowOpen == false&& CustomStars.s6 < 1){
			// Even xx draws dianji02 offset width/6.1 above, odd xx draws dianji offset width/6,
			// so the icon also shifts slightly as it blinks.
			if(xx%2 ==0)
			{GUI.DrawTexture(new Rect(diguiPosition.x-Screen.width/20f,diguiPosition.y-Screen.width/6.1f,Screen.width/10f,Screen.width/10f),dianji02);}
			if(xx%2 >0){GUI.DrawTexture(new Rect(diguiPosition.x-Screen.width/20f,diguiPosition.y-Screen.width/6f,Screen.width/10f,Screen.width/10f),dianji);}
		}
	}
	#endregion
IEnumerator Destroy(){
		yield return new WaitForSeconds (12f);
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Moves the tile collider under the start point to z = 1, placing it at this object's x and y.
	/// </summary>
	void OnDestroy(){
		RaycastHit hit;
		if(Physics.Raycast(pos,Vector3.forward,out hit,15)){
			hit.transform.position = new Vector3(transform.position.x,transform.position.y,1);
		}

	}
}
