/*
 * When a collider tagged projectile or szskill enters this trigger, the object spawns whatever its
 * state field selects. It then destroys itself, spawns fx at its place and adds one to the static
 * yincangamt counters on guan013, guan014 and guan018. The state checks are separate ifs, but
 * nothing in them changes state, so at most one branch runs per hit. State.no spawns nothing but
 * still destroys the object and counts.
 */
using UnityEngine;

public class YinCang : MonoBehaviour {

	/// <summary>
	/// The four eee values spawn the same ee prefab and differ only in rotation and in the
	/// fangxiang they set: U 1, R 2, D 3, L 4.
	/// </summary>
	public enum State{
		no,eeeD,eeeU,eeeL,eeeR,baoxiang,zheng,fu,nuanqiU,nuanqiD,nuanqiR,nuanqiL
	}

	public eee ee; //eee
	public dianZ dz; //顶针
	public GameObject dianf;//顶针反
	public GameObject baoxiang;//宝箱
	public GameObject keng;
	public GameObject nuanqiU;
	public GameObject nuanqiD;
	public GameObject nuanqiR;
	public GameObject nuanqiL;
	public GameObject fx;

	public State state = State.no;
	/// <summary>
	/// Read only in the baoxiang state, where true also spawns keng at z 0.
	/// </summary>
	public bool kkk = false;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider otherObject){
		if (otherObject.tag == "projectile"||otherObject.tag == "szskill"){

			if (state == State.eeeU) {
				eee eee = Instantiate(ee)as eee;
				// Spawned eee copies are placed at z -5 whatever this object's own z is.
				eee.transform.position = new Vector3(this.transform.position.x,this.transform.position.y,-5);
				eee.transform.Rotate(0,90,-90);
				eee.state = eee.State.open;
				eee.fangxiang = 1;
			}
			if (state == State.eeeR) {
				eee eee = Instantiate (ee) as eee;
				eee.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, -5);
				eee.transform.Rotate(0,180,0);
				eee.state = eee.State.open;
				eee.fangxiang = 2;
			}
			if (state == State.eeeD) {
				eee eee = Instantiate (ee) as eee;
				eee.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, -5);
				eee.transform.Rotate(0,270,90);
				eee.state = eee.State.open;
				eee.fangxiang = 3;
			}
			if (state == State.eeeL) {
				eee eee = Instantiate (ee) as eee;
				eee.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, -5);
				eee.state = eee.State.open;
				eee.fangxiang = 4;
			}
			if (state == State.baoxiang) {
				Instantiate (baoxiang, this.transform.position, Quaternion.identity);
				if(kkk==true){
					Instantiate(keng,new Vector3(this.transform.position.x,this.transform.position.y,0),Quaternion.identity);
				}
			} if (state == State.nuanqiU) {
				Instantiate (nuanqiU, new Vector3 (this.transform.position.x, this.transform.position.y,-4), this.transform.rotation);
			} if (state == State.nuanqiD) {
				Instantiate (nuanqiD, new Vector3 (this.transform.position.x, this.transform.position.y,-4), this.transform.rotation);
			}if (state == State.nuanqiL) {
				Instantiate (nuanqiL, new Vector3 (this.transform.position.x, this.transform.position.y,-4), transform.rotation);
			}if (state == State.nuanqiR) {
				Instantiate (nuanqiR, new Vector3 (this.transform.position.x, this.transform.position.y,-4), transform.rotation);
			} if (state == State.zheng) {
				dianZ dz = Instantiate(this.dz)as dianZ;
				dz.transform.position = new Vector3(this.transform.position.x,this.transform.position.y,0);
				dz.transform.Rotate(0,0,0);
			}if (state == State.fu) {
				Instantiate (dianf, this.transform.position, this.transform.rotation);
			}


			// Unity defers Destroy to the end of the frame, so the transform is still valid for
			// the fx spawn and the counters below.
			Destroy (this.gameObject);
			Instantiate (fx, this.transform.position, this.transform.rotation);
			guan013.yincangamt++;
			guan014.yincangamt++;
			guan018.yincangamt++;
		}
	}
}
