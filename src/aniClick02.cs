using UnityEngine;

public class aniClick02 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Eight frames in one row of eight at eight frames per second, looping.
		GetComponent<aniSprite>().ani(8,1,0,0,8,8,0);
	}
}
