/*
 * Moves the object each frame along a direction fixed at Start and destroys it once its y falls
 * below the negated target height.
 */
using UnityEngine;

public class bz : MonoBehaviour {
	public Vector3 curDir;
	
	//local definition
	float x, y;
	float Speed=80;
	Vector3 screenPos = new Vector3(0, 0, 0);

	// Use this for initialization
	void Start () {
		// Screen.width/7 is integer division: width 1024 gives 146, times 5.1 plus 64 is 808.6.
		screenPos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/7*5.1f+Screen.width/16f, Screen.height-Screen.width/16f, 0));
		x=screenPos.x-transform.position.x;
		y=-screenPos.y-transform.position.y;
		curDir=new Vector3(-x/100,y/100,0);
		
	}
	
	// Update is called once per frame
	void Update () {
		float per_Speed = Speed * Time.deltaTime;
		transform.Translate(curDir * per_Speed);
		if (transform.position.y<-screenPos.y)
			Destroy(gameObject);
		
	}
}
