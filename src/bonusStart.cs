/*
 * On start, posts the device id as a registration request and then as a type 1 bonus request; both
 * replies go through the same handler.
 */
using UnityEngine;
using System.Collections;

public class bonusStart : MonoBehaviour {
	public string info;
	
	public string imei;

	// Use this for initialization
	void Start () {
		imei = SystemInfo.deviceUniqueIdentifier;
				string url = "http://game-server.example/register.php";
				WWWForm form = new WWWForm();
				form.AddField("imei",imei);
				Post (url, form);
				 url = "http://game-server.example/bonus.php";
				 form = new WWWForm();
				form.AddField("imei",imei);
				form.AddField("type",1);
				Post (url, form);
	}
	
	// Update is called once per frame
	void Update () {
	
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
			
			
			// Any non-empty reply is read as 'count,time' into bonus; a request error sets
			// bonus.count to 3, which hides the bonus.
			if(info.Length>0)
			{
				
				
				string[] s = info.Split(',');
				bonus.count=int.Parse(s[0]);
				bonus.time=int.Parse(s[1]);
			}
		}
		else
		{
			bonus.count=3;
			bonus.time=0;
		}
	}
}
