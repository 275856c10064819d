using UnityEngine;

public class projectileSZS : MonoBehaviour {
	private float moveD;//飞行距离
	public Vector3 curDir = Vector3.left;//箭头方向
	private float Speed = 100.0f;//箭头飞行速度
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// moveD builds up but is never checked, so only a trigger hit ends this projectile.
		float MoveTemp = Speed*Time.deltaTime;
		moveD += MoveTemp;
		this.transform.Translate(curDir*MoveTemp);//箭头飞
	}
	
	public void Destroy()
	{
		Destroy(this.gameObject);
	}
	
	void OnTriggerEnter(Collider otherObject){
		// Any of the three tags destroys it; the checks are split but act the same.
		if(otherObject.tag=="dangban" || otherObject.tag=="dun"){
			Destroy(this.gameObject);
		}
		if(otherObject.tag=="shikuai"){
			Destroy(this.gameObject);
		}
		
	}
}
