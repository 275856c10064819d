using UnityEngine;

public class TD01c : MonoBehaviour {
	private float ny = 0;
	// Use this for initialization
	void Start () {
		ny = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// ny makes the move to z = 1 happen only once.
		if(guan002.help > 2  && ny == 0)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,1);
			ny = 1;
		}
	}
}
