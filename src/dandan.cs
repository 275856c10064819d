/*
 * Counts left clicks that land 80 to 100 units above the object and within 8 units of it
 * horizontally. After more than 20 such clicks, OnGUI shows a fixed notice text, and cle() sets
 * the count back to zero 10 seconds later.
 */
using UnityEngine;
using System.Collections;

public class dandan : MonoBehaviour {
	
	public GUISkin customSkin;
	GUIStyle style =new GUIStyle();
	private float TouchCount;
	// Use this for initialization
	void Start () {
		TouchCount = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))                       
		{
			Vector3 touchpostion=Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(transform.position.x-8<touchpostion.x)
		{
			if (transform.position.x+8>touchpostion.x)
			{
				if (transform.position.y+80<touchpostion.y)
				{
					if (transform.position.y+100>touchpostion.y)
					{
						TouchCount ++;
					}
						
				}
			}
		 }	
		}
	
	}
	void OnGUI () {
	

		if(TouchCount>20)
		{
			
			GUI.Label(new Rect(0, Screen.height/10, 2000, 5000),"此游戏为黎昔春个人独立作品，软件著作权登记号：2017SR416629.侵权必究。",style);
			
			StartCoroutine(cle());
		}
	
	}
	
	IEnumerator cle()
	{
		yield return new WaitForSeconds(10);
		TouchCount=0;
	}
}
