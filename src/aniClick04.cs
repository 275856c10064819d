using UnityEngine;

public class aniClick04 : MonoBehaviour {

	public AudioSource click;
	
	// Use this for initialization
	void Start () {
		click.Play ();
	}
	
	// Update is called once per frame
	void Update () {
		click.volume = audio00.yinxiao;
		// Sixteen frames on an eight by two sheet at twenty per second, looping.
		GetComponent<aniSprite>().ani(8,2,0,0,16,20,0);
	}
} 
