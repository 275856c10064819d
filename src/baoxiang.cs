/*
 * When clicked within a box around it, rolls a random tier, spawns that tier's pair of objects at
 * xy, and destroys itself.
 */
using UnityEngine;

public class baoxiang : MonoBehaviour {
	private float minP = 0.0f;
	private float maxP = 1.0f;
	public float currentP;
	public GameObject jb60;
	public GameObject jb50;
	public GameObject jb40;
	public GameObject jb30;
	public GameObject jb20;
	public Transform xy;
	public GameObject jbfx60;
	public GameObject jbfx50;
	public GameObject jbfx40;
	public GameObject jbfx30;
	public GameObject jbfx20;
	GameObject sound;
	
	void Start () {
		sound=GameObject.Find ("sound");
	}
	void Update () 
	{
		if (Input.GetMouseButtonDown(0)) // Mouse Button
		{
			Vector3 mouseVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);	
			// Hit box in world units: x within 10 either side, y from 9 below to 12 above.
			if(transform.position.x-10<mouseVec3.x)
			{
				if(mouseVec3.x<transform.position.x+10)
				{
					if(transform.position.y-9<mouseVec3.y)
					{
						if(mouseVec3.y<transform.position.y+12)
						{
							// Tiers by roll: below 0.4 the 20 pair (40%), then 30 up to 0.65
							// (25%), 40 up to 0.85 (20%), 50 up to 0.95 (10%), 60 from 0.95 (5%);
							// the last test includes 1.0, which Random.Range can return.
							currentP=Random.Range(minP,maxP);
							if (currentP < 0.4f) {
								Instantiate (jb20, xy.transform.position, xy.transform.rotation);
								Instantiate (jbfx20, xy.transform.position, xy.transform.rotation);
							}
							if (currentP < 0.65f&&currentP>=0.4f) {
								Instantiate (jb30, xy.transform.position, xy.transform.rotation);
								Instantiate (jbfx30, xy.transform.position, xy.transform.rotation);
							}
							if (currentP < 0.85f&&currentP>=0.65f) {
								Instantiate (jb40, xy.transform.position, xy.transform.rotation);
								Instantiate (jbfx40, xy.transform.position, xy.transform.rotation);
							}
							if (currentP < 0.95f&&currentP>=0.85f) {
								Instantiate (jb50, xy.transform.position, xy.transform.rotation);
								Instantiate (jbfx50, xy.transform.position, xy.transform.rotation);
							}
							if (currentP <= 1.0f&&currentP>=0.95f) {
								Instantiate (jb60, xy.transform.position, xy.transform.rotation);
								Instantiate (jbfx60, xy.transform.position, xy.transform.rotation);
							}
							// Destroy takes effect after this frame, so the raycast below still
							// runs; whatever it hits within 20 units ahead is moved to this
							// object's x and y with z set to 1.
							Destroy (gameObject);
							RaycastHit hit;	
							if (Physics.Raycast(transform.position, Vector3.forward, out hit, 20)) {
								hit.transform.position=new Vector3(transform.position.x,transform.position.y,1f);
							}
						}
					}
				}
			}
		} 
	}
}
