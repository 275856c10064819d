/*
 * Draws an animated link that turns to face the object named dianF every frame, with its local z
 * scale fixed at spawn; each spawn adds one to guan028.Dianamt.
 */
using UnityEngine;

public class dian : MonoBehaviour {
	private Vector3 pos1 = new Vector3(0,0,0);
	private Vector3 pos2 = new Vector3(0,0,0);
	float dist;
	public AudioSource dianliu;
	GameObject dianF;
	#region Start()
	void Start () {
		dianliu.Play ();
		dianF = GameObject.Find("dianF");
		pos1 = this.transform.position;
		pos2 = dianF.transform.position;
		// Length is the XY distance divided by 115, computed once; a target 230 units away gives a
		// z scale of 2.
		dist = Vector2.Distance(new Vector2(pos1.x,pos1.y),new Vector2(pos2.x,pos2.y))/115;
		guan028.Dianamt += 1;
	}
	#endregion

	#region Update()
	void Update () {
		dianliu.volume = audio00.yinxiao;
		GetComponent<aniSprite>().ani(1,5,0,0,5,10,1);
		transform.LookAt(dianF.transform,Vector3.forward);
		transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,dist);
	}
	#endregion
	
}
