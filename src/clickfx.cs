using UnityEngine;
using System.Collections;

public class clickfx : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removed after 0.5 s; it animates every frame until then.
		StartCoroutine (de ());
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<aniSprite>().ani(10,1,0,0,10,10,0);

	}
	IEnumerator de()
	{
		yield return new WaitForSeconds(0.5f);
		Destroy(gameObject);
	}
}
