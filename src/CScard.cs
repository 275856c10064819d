/*
 * Plays the card sound, waits 0.6 seconds, then moves the object along a fixed direction. Below y
 * = -120 it is destroyed, and zs, cardOpenCS, PlayerPrefs and guan049.help are updated.
 */
using UnityEngine;
using System.Collections;

public class CScard : MonoBehaviour {
	
	public Vector3 curDir;
	
	private float x;
	private float y;
	
	public AudioSource card;
	
	private float Speed=100;
	
	private bool go;
	
	void Start () {
		
		card.Play();
		
		x=65-gameObject.transform.position.x;
		y=-122-gameObject.transform.position.y;
 
		curDir=new Vector3(-x/100,y/100,0);
		
		StartCoroutine(ani());
	}
	
	void Update () {
		
		card.volume=(float)audio00.yinxiao;
		
		if(go==true){
			
			float dd=Speed*Time.deltaTime;
			gameObject.transform.Translate(curDir*dd);
		}
		
		
		// The lines after Destroy still run in this frame, because Unity removes the object only
		// at frame end.
		if(gameObject.transform.position.y<-120){
			Destroy(gameObject);
			
			save.zs+=UIdaoju.priceCS;
			
			save.cardOpenCS+=1;
			PlayerPrefs.SetInt("cardopenCS",1);
			
			guan049.help=2;
			
		}
	}
	
	IEnumerator ani(){
		yield return new WaitForSeconds(0.6f);
		go=true;
	}
}
