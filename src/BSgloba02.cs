/*
 * Shows jinbi30 as a GUI icon over target's screen position. It climbs and grows for 0.5 seconds,
 * then shrinks and creeps right. It leaves the GUI at 1.2 seconds, and the object is destroyed at
 * 2.
 */
using UnityEngine;
using System.Collections;

public class BSgloba02 : MonoBehaviour {

	
	private bool go;
	
	public Texture jinbi30;

	public Transform target;
	
	public float scaley;
	public float posx;
	public float posy;
	private Vector3 screenPos;
	private Vector3 GUIPos;
	private float Speed=50;
	
	private bool go2=true;
	
	void Start () {
		
		screenPos = Camera.main.WorldToScreenPoint(target.position);
		GUIPos = new Vector3(screenPos.x, Screen.height - screenPos.y, 0);
		posx = GUIPos.x-(Screen.width/12f);
		posy = GUIPos.y;
		scaley = 0;
	
		StartCoroutine(goo());
		StartCoroutine(goo2());
 
		StartCoroutine(Destory());
		 
	}
	
	void Update () {
		
		// Climbs 4 pixels a frame until it is Screen.width/3.5 above its start, for example about
		// 308.6 pixels on a 1080-wide screen.
		if(posy>GUIPos.y-(Screen.width/3.5f)){
			posy+=-4;	
		}
		if(go==false){
			if(scaley<Screen.width/6f){
				scaley+=10;
			}
		}else{
			scaley+=-0.2f;
			if(posx<GUIPos.x){
				posx+=0.1f;
			}
		}
	}
	
	void OnGUI () {
		
		if(go2==true){
			GUI.DrawTexture(new Rect(posx,posy, scaley,scaley),jinbi30);
		}
		
	}
	
	IEnumerator goo(){
		yield return new WaitForSeconds(0.5f);
		go=true;
	}
	IEnumerator goo2(){
		yield return new WaitForSeconds(1.2f);
		go2=false;
	}
	
	IEnumerator Destory(){
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}
	
}
