/*
 * Keeps the object named ChuanSongOut visible for 60 seconds. Start turns its renderer on, adds
 * one to guan049.CSamt and starts Destory(), which turns that renderer off and removes this
 * object. Meanwhile this object spins and shows a countdown above itself.
 */
using UnityEngine;
using System.Collections;

public class ChuanSongIn : MonoBehaviour {
	
	private GameObject CSOut;
	
	public GUISkin mySkin;
	GUIStyle style =new GUIStyle();
	/// <summary>
	/// The countdown shown by OnGUI. Update lowers it by 1 at most once per second, and only while
	/// neither save.windowOpen nor UIPublic.zanting is set. Destory() waits its 60 seconds
	/// separately from this counter.
	/// </summary>
	private float time=60;
	
	private float nexttime;
	void Start () {
		
		 CSOut=GameObject.Find("ChuanSongOut");
		 CSOut.GetComponent<ChuanSongOut>().ON();
		 StartCoroutine(Destory());
		guan049.CSamt++;

		}
	
	// Update is called once per frame
	void Update () {
		
		transform.Rotate(Vector3.back*Time.deltaTime*100f);
		if(Time.time>nexttime&&!save.windowOpen&&!UIPublic.zanting)
			{
				nexttime =Time.time+1;
				time = time-1;
			}
	}
	
	void OnGUI()
	{
		style.fontSize=Screen.height/60;
		style.normal.textColor =new Color (1,1,1,0.8f);
		style.fontStyle=FontStyle.Italic;
		GUI.skin = mySkin;
		Vector3 headPos = Camera.main.WorldToScreenPoint(transform.position);
		Vector3 tempV3 = new Vector3(headPos.x, Screen.height - headPos.y, 0f);
		if(!save.windowOpen)
		{
			GUI.Label(new Rect(tempV3.x-Screen.width/40,tempV3.y-Screen.width/15, Screen.width/20, Screen.width/20),time.ToString(),style);
		    
		}
		
	} 
	
	IEnumerator Destory()
	{
		yield return new WaitForSeconds (60);
		CSOut.GetComponent<ChuanSongOut>().OFF();
		Destroy(gameObject);
	}
}
