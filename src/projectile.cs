using UnityEngine;

public class projectile : MonoBehaviour {
	public float moveD;//飞行距离
	public float hurt;//伤害
	public Vector3 curDir = Vector3.left;//箭头方向
	private float Speed = 50.0f;//箭头飞行速度
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Distance per frame scales with deltaTime, so at 50 units per second a 0.02 s frame moves
		// 1 unit and range does not depend on frame rate.
		float MoveTemp = Speed*Time.deltaTime;
		moveD += MoveTemp;
		// Checked before moving, so the last step is never drawn; range is 40 units, about 0.8 s
		// of flight.
		if(moveD >= 40){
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
