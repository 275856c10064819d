using UnityEngine;

public class aniClick01 : MonoBehaviour {

	public AudioSource click;
	
	// Use this for initialization
	void Start () {
		// The click sound plays once, when the object starts.
		click.Play();
	}
	
	// Update is called once per frame
	void Update () {
		// Volume is re-read every frame so changes to the global setting apply immediately.
		click.volume = audio00.yinxiao;
		// Ten columns by one row, eight frames at sixteen frames per second, looping forever.
		GetComponent<aniSprite>().ani(10,1,0,0,8,16,0);
	}
}
