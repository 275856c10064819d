using UnityEngine;

public class projectileEEL : MonoBehaviour {
	public float moveD;//飞行距离
	public Vector3 curDir = Vector3.left;//箭头方向
	private float Speed = 50.0f;//箭头飞行速度
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Same motion as the other arrows, at 50 units per second and frame-rate independent.
		float MoveTemp = Speed*Time.deltaTime;
		moveD += MoveTemp;
		// Range is 35 units here, about 0.7 s of flight.
		if(moveD >= 35){
			Destroy(this.gameObject);
		}else{
			this.transform.Translate(curDir*MoveTemp);//箭头飞
		}
	}
	
	public void Destroy()
	{
		Destroy(this.gameObject);
	}
	
	void OnTriggerEnter(Collider otherObject){
		if(otherObject.tag=="dangban" || otherObject.tag=="dun" || otherObject.tag=="shikuai"){
			Destroy(this.gameObject);
		}
		
	}
}
