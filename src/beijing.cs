using UnityEngine;

public class beijing : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Integer division: at 1920×1080 the width is 476 (476.4 truncated), height stays 268.
		transform.localScale=new Vector3 (268*Screen.width/Screen.height,268f,1f);
	}
}
