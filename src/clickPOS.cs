using UnityEngine;

public class clickPOS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Animates every frame and never removes itself, unlike clickfx.
		GetComponent<aniSprite>().ani(10,1,0,0,10,10,0);
		
	}
}
