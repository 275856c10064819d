/*
 * Moves the object along y toward 0 from below while its sound plays and its sprite animates, and
 * destroys it once y rises above 0.
 */
using UnityEngine;

public class qpsha02 : MonoBehaviour {

	public Vector3 curDir;
	private float Speed = 40.0f;//飞行速度
	private float y;
	public AudioSource dianliu;
	
	void Start () {
		dianliu.Play ();
		y=0-this.transform.position.y;
		// From y = -50 the step is 40 × 0.5 = 20 units per second upward, so an unrotated start
		// reaches 0 in 2.5 seconds.
		curDir = new Vector3 (0, y / 100, 0);
	}
	
	void Update () {
		dianliu.volume = (float)audio00.yinxiao;
		this.GetComponent<aniSprite>().ani(1,5, 0, 0, 5, 10, 1);
		float MoveTemp = Speed*Time.deltaTime;
		this.transform.Translate(curDir*MoveTemp);//飞
		if(this.transform.position.y>0){
			Destroy(this.gameObject);
		}
	}
}
