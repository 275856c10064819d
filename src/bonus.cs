/*
 * Runs a timed bonus: a seconds counter makes it available once more than 60 s pass while count is
 * below 3, and a blinking button then claims it by posting the device id to the server. The reply
 * 'count,time' updates the static count and time and spawns jiangbao; a request error sets count
 * to 3, which hides the bonus.
 */
using UnityEngine;
using System.Collections;

public class bonus : MonoBehaviour {
	public static int count;
	public string info;
	public string imei;
	bool jiang=false;
	public GUISkin customSkin;

	float nexttime;
	public Transform posJ;
	public GameObject jiangbao;
	public Texture jiangS;
	public Texture jiangL;
	public Texture jiangtou;
	public Texture mask02;
	float nexttime2;
	public static int ms1;
	public static int ms2;
	GUIStyle style=new GUIStyle();
	public static int time=0;
	public float xx;
	public float next;
	// Use this for initialization
	void Start () {
		imei = SystemInfo.deviceUniqueIdentifier;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!jiang)
		{
			// Two-digit countdown: each second ms1 drops, wrapping from below 0 to 9 while ms2
			// drops, with ms2 held at 0; after a claim 6,0 shows 60, then 59.
			if (Time.time > nexttime2) {
				
				nexttime2 = Time.time + 1f;
				ms1+=-1;
				
			}
			if(ms1<0)
			{
				ms1=9;
				ms2+=-1;
			}
			if(ms2<0)
				ms2=0;
		}
		// xx steps every 0.2 s, so OnGUI alternates the two textures.
		if (jiang&&Time.time > next) {
			next = Time.time + 0.2f;
			xx++;
		
		}
		if(count<3&&time>60)
			jiang=true;
		if (!jiang&&Time.time > nexttime) {
			nexttime = Time.time + 1f;
			time++;
			
		}
	
	}
	void OnGUI()
	{
	
		GUI.skin=customSkin;
		style.fontSize=Screen.height/50;
		style.normal.textColor=new Color(1.0f,1.0f,1.0f,0.8f);

		if(jiang)
		{
			if(xx%2==0)
				GUI.DrawTexture(new Rect(Screen.width/2.1f,0,Screen.width/8f,Screen.width/8f),jiangS);
			if(xx%2>0)
				GUI.DrawTexture(new Rect(Screen.width/2.1f,0,Screen.width/8f,Screen.width/8f),jiangL);
			if(GUI.Button(new Rect(Screen.width/2.1f,0,Screen.width/8f,Screen.width/8f),string.Empty))
			{
				jiang=false;
				time=0;
				string url = "http://game-server.example/bonus.php";
					WWWForm form = new WWWForm();
					form.AddField("imei",imei);
					form.AddField("type",0);
					Post (url, form);
				ms1=0;
				ms2=6;

			}
			// While the bonus is available, a full-screen mask also covers the screen if
			// save.goldcoin is below 60.
			if(save.goldcoin<60)
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),mask02);
		}
		if (!jiang&&count<3) {
			GUI.DrawTexture(new Rect(Screen.width/2.05f,2,Screen.width/9f,Screen.width/9f),jiangtou);
			GUI.Label(new Rect(Screen.width/1.94f,Screen.height/40f,220,40),string.Empty+ms2.ToString()+ms1.ToString(),style);
		}
	}
	public void Post(string url,WWWForm form){
		WWW wwwrequest=new WWW(url,form);
		StartCoroutine(WaitForRequest(wwwrequest));
	}
	IEnumerator WaitForRequest(WWW www)
	{
		yield return www;
		
		if(www.error==null)
		{
			
			info=www.text;
		
			
			if(info.Length>0)
			{
				string[] s = info.Split(',');
				count=int.Parse(s[0]);
				time=int.Parse(s[1]);
				Instantiate (jiangbao, posJ.transform.position, posJ.transform.rotation);
		
			}
		}
		else
		{
			Debug.Log("wocao");
			count=3;
			time=0;
		}
	}

}
