using UnityEngine;

public class cwts : MonoBehaviour {
	public static int help=0;
	// Use this for initialization
	void Start () {
		help=0;
	}
	
	// Update is called once per frame
	void Update () {
		// Any positive help removes every cwts; Start resets it to 0 so newly loaded ones survive.
		if(help>0)
			Destroy(gameObject);
	}
}
