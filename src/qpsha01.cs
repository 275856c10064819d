/*
 * Moves the object along y toward 0 while its sound plays and its sprite animates, and destroys it
 * once y drops below 0.
 */
using UnityEngine;

public class qpsha01 : MonoBehaviour {

	public Vector3 curDir;
	private float Speed = 40.0f;//飞行速度
	private float y;
	public AudioSource dianliu;

	void Start () {
		dianliu.Play ();
		y=0-this.transform.position.y;
		// Speed 40 times y/100 makes any unrotated start reach 0 in 2.5 seconds: from y = 50, 20
		// units per second.
		curDir = new Vector3 (0, y / 100, 0);
	}
	
	void Update () {
		dianliu.volume = (float)audio00.yinxiao;
		this.GetComponent<aniSprite>().ani(1,5, 0, 0, 5, 10, 1);
		float MoveTemp = Speed*Time.deltaTime;
		this.transform.Translate(curDir*MoveTemp);//飞
		if(this.transform.position.y<0){
			Destroy(this.gameObject);
		}
	}
}
