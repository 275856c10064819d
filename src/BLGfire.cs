/*
 * Moves its object along curDir at 50 units per second, destroying it after 40 units of travel or
 * on touching a trigger tagged dangban or shikuai.
 */
using UnityEngine;

public class BLGfire : MonoBehaviour {

	public Vector3 curDir=Vector3.left;
	
	public float moveD;
	
	private float Speed=50;
		
	void Start () {
	
	}
	
	void Update () {
		
		float dd=Speed*Time.deltaTime;
		moveD+=dd;
		
		if(moveD>=40){
			Destroy(gameObject);	
		}else{
			
			gameObject.transform.Translate(curDir*dd);
			
		}
		
	}
	
	public void Destroy(){
			Destroy(gameObject);	
	}
	void OnTriggerEnter(Collider otherObject){
		if (otherObject.tag == "dangban") {
			Destroy(gameObject);
		}
		if (otherObject.tag == "shikuai") {
			Destroy(gameObject);
		}
	}
}
