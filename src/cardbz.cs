using UnityEngine;
using System.Collections;

public class cardbz : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removed after 0.5 s; it animates every frame until then.
		StartCoroutine (de ());
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<aniSprite>().ani(4,2,0,0,8,16,1);
		
		
	}
	IEnumerator de()
	{
		yield return new WaitForSeconds(0.5f);
		Destroy(gameObject);
	}
}
