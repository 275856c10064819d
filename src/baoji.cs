/*
 * Shows a texture over its own position that grows in, and destroys the object after 0.8 seconds.
 */
using UnityEngine;
using System.Collections;

public class baoji : MonoBehaviour {
	public Texture baojiT;
	float x;
	float y;
	bool go;
	public Transform target;
	public float scaley;
	public float posx;
	public float posy;
	Vector3 screenPos;
	Vector3 GUIPos;
	bool go2=true;
	void Start () {
		StartCoroutine (Destory ());
		screenPos = Camera.main.WorldToScreenPoint(target.position);
		// GUI y runs down from the top, so the screen y is flipped.
		GUIPos = new Vector3(screenPos.x ,Screen.height-screenPos.y,0);
		posx=GUIPos.x-Screen.width/12f;
		posy=GUIPos.y;
		scaley=0;
		StartCoroutine (goo ());
		StartCoroutine (goo2 ());
	}
	
	void Update () {
		if(posy>GUIPos.y-Screen.width/4.5f)
		posy+=-5;
		if(!go&&scaley<Screen.width/7f)
		{
			scaley+=10f;	
		}
		if(go)
		{
			scaley+=-0.2f;
			if(posx<GUIPos.x)
			posx+=0.1f;
		}
		// Size grows by 30 per frame until it reaches Screen.width/3.5, and anything over
		// Screen.width/3.4 shrinks back by 1 per frame; at width 1024 it stops at 300.
		if(x<Screen.width/3.5f)
		x+=30f;
		if(y<Screen.width/3.5f)
			y+=30f;
		if(x>Screen.width/3.4f)
			x+=-1;
		if(y>Screen.width/3.4f)
			y+=-1;

	}
	void OnGUI()
	{
		Vector3 screenPos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		Vector3 GUIPos = new Vector3(screenPos.x, Screen.height-screenPos.y, 0);
		GUI.DrawTexture(new Rect(GUIPos.x-x/2,GUIPos.y-y/2,x,y),baojiT);

	}
	IEnumerator goo()
	{
		yield return new WaitForSeconds(0.5f);
		go=true;
	}
	IEnumerator goo2()
	{
		yield return new WaitForSeconds(1.2f);
		go2=false;
	}
	IEnumerator Destory()
	{
		yield return new WaitForSeconds(0.8f);
		Destroy(gameObject);
	}

}
