/*
 * Runs a clickable emitter with a charge value from 0 to 8, shown by rotating a needle. While
 * open, it spends one unit per shot every 0.3 s along a direction chosen by its tag. It refills by
 * 0.1 per second when not paused and closes itself once the charge drops below 1. From a full 8 it
 * fires seven shots down to 1. After about a second of refilling to 1.1, it fires once more,
 * reaching 0.1, and closes.
 */
using UnityEngine;

public class nuanqi: MonoBehaviour
{
	
	public bool IsOpen;
 	public float value;
 	private float nextFire;
 	private float nexttime = 1;

 	public projectileSZS f;
 	public Transform firePos;
 	public Transform fireFXPos;

 	public GameObject zhizhen;
 	public GameObject firefx;
	void Start () {
		value = 8;
		gameObject.animation.Play("nuanqiguan");
	}
	
	void Update () {
		// Needle angle is -22.5° per unit, so a full 8 reads -180° and empty reads 0°.
		zhizhen.transform.eulerAngles=new Vector3(0, 0, -value*22.5f);
		if(Input.GetMouseButtonDown(0)&&startUI.UIHelp==0&&!save.windowOpen){
			Vector3 o=Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// Clicks within 12 world units on both axes toggle open and closed, ignored while a
			// menu holds startUI.UIHelp or a window is open.
			if(transform.position.x-12<o.x){
				if(o.x<transform.position.x+12){
					if(transform.position.y-12<o.y){
						if(o.y<transform.position.y+12){
			 				if (!IsOpen){
			 					IsOpen = true;
			 					gameObject.animation.Play("nuanqikai");
			 				}
			 				else{
			 					IsOpen = false;
			 					gameObject.animation.Play("nuanqiguan");
			 				}
						}
					}
				}
			}
		}
		
		if(IsOpen && value>1){
			if(Time.time>nextFire){
				nextFire = Time.time + 0.3f;
				// A tag of "left" fires toward +x and "right" toward -x; any other tag fires
				// nothing, yet the charge is still spent.
				if(gameObject.tag=="left"){
					projectileSZS a = Instantiate(f, firePos.position, transform.rotation) as projectileSZS;
		 			a.curDir = new Vector3(1,0,0);
		 			Instantiate(firefx,fireFXPos.transform.position,fireFXPos.transform.rotation);
				}
				if(gameObject.tag=="right"){
					projectileSZS aa = Instantiate(f, firePos.position, transform.rotation) as projectileSZS;
		 			aa.curDir = new Vector3(-1,0,0);
		 			Instantiate(firefx,fireFXPos.transform.position,fireFXPos.transform.rotation);
				}
				if(gameObject.tag=="up"){
					projectileSZS aaa = Instantiate(f, firePos.position, transform.rotation) as projectileSZS;
		 			aaa.curDir = new Vector3(0,1,0);
		 			Instantiate(firefx,fireFXPos.transform.position,fireFXPos.transform.rotation);
				}
				if(gameObject.tag=="down"){
					projectileSZS b = Instantiate(f, firePos.position, transform.rotation) as projectileSZS;
		 			b.curDir = new Vector3(0,-1,0);
		 			Instantiate(firefx,fireFXPos.transform.position,fireFXPos.transform.rotation);
				}
				value = value-1;
			}
		}
		if(value<8){
			if(!UIPublic.zanting){//不在暂停状态
				// nexttime starts at 1, so refilling cannot begin before the first second of play.
				if(Time.time>nexttime){
					nexttime = Time.time + 1f;
					value = value + 0.1f;
				}
			}
		}
		// Clamp needed because the last 0.1 step can overshoot 8.
		if(value>8){
			value=8;
		}
		if(value<1 && IsOpen){
			gameObject.animation.Play("nuanqiguan");
			gameObject.animation.PlayQueued("nuanqiguanbi");
			IsOpen=false;
		}
	}
}
