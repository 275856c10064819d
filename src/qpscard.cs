/*
 * Plays a card sound, waits 0.6 seconds, then moves the object along curDir each frame. Once it
 * drops below y = -120, it is destroyed and the card's reward, count and saved flag are recorded.
 */
using UnityEngine;
using System.Collections;

public class qpscard : MonoBehaviour {
	private float x;
	private float y;
	public Vector3 curDir; //dir
	private float Speed = 100f;
	public AudioSource card;
	private bool go;
	
		void Start () {
				
		card.Play();
		x = 65 - transform.position.x;
		y = -122 - transform.position.y;
		curDir = new Vector3(-x/100, y/100, 0);
		StartCoroutine(ani());
	}
	
	void Update () {
		card.volume = audio00.yinxiao;
	    if(go){
			float currentSpeed = Speed * Time.deltaTime;
			transform.Translate(curDir * currentSpeed);
		}
		if(transform.position.y < -120) {
			Destroy(gameObject);
			// Destroy is deferred to the end of the frame, so these updates still run.
			save.zs += UIdaoju.priceQPS;
			save.cardOpenqps ++;
			PlayerPrefs.SetInt("cardopenqps",1);
			guan036.help = 2;
		}
	}
	
		IEnumerator ani() {
			yield return new WaitForSeconds(0.6f);
			go = true;
		}
}
