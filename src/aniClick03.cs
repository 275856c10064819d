using UnityEngine;

public class aniClick03 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Fourteen frames on a seven by two sheet at eight per second, looping.
		GetComponent<aniSprite>().ani(7,2,0,0,14,8,0);
	}
}
