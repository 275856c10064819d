/*
 * Draws jinbi30 as a GUI icon placed from target's screen position. The icon rises and grows for
 * half a second, then shrinks and drifts right. Drawing stops after 1.2 seconds, and the object is
 * destroyed after 2.
 */
using UnityEngine;
using System.Collections;

public class BSgloba01 : MonoBehaviour {

	public Vector3 curDir;
	
	private float x;
	 
	private float y;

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
		// GUI y grows downward, so the screen y is flipped against Screen.height.
		GUIPos = new Vector3(screenPos.x, Screen.height - screenPos.y, 0);
		posx = GUIPos.x-(Screen.width/12f);
		posy = GUIPos.y;
		scaley = 0;
	
		StartCoroutine(goo());
		StartCoroutine(goo2());
		
		x=-70-gameObject.transform.position.x;
		y=80-gameObject.transform.position.y;
 
		curDir=new Vector3(x/100,y/100,0);
		
		StartCoroutine(Destory());
		 
	}
	
	void Update () {
		
		// Steps are per frame, not scaled by deltaTime, so the icon rises 3 pixels a frame until
		// it is Screen.width/6 above its start.
		if(posy>GUIPos.y-(Screen.width/6f)){
			posy+=-3;	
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
