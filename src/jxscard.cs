using UnityEngine;
using System.Collections;

/// <summary>
/// The saw card that level 009 hands out at its third wave, as szscard, qpscard and CScard do in
/// 024, 036 and 049: it flies to the card bar, pays its price in gems, opens the card and moves
/// guan009's tutorial to step 2.
/// </summary>
public class jxscard : MonoBehaviour {
	private float x;
	private float y;
	public Vector3 curDir;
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
			transform.Translate(curDir * Speed * Time.deltaTime);
		}
		if(transform.position.y < -120) {
			Destroy(gameObject);
			save.zs += UIdaoju.priceJXS;
			save.cardOpenjxs ++;
			PlayerPrefs.SetInt("cardopenjxs",1);
			guan009.help = 2;
		}
	}

	IEnumerator ani() {
		yield return new WaitForSeconds(0.6f);
		go = true;
	}
}
