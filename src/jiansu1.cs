/*
 * Counts itself in guan004.jiaoAmt and turns 90° over certain tiles; after 45 s it moves along
 * local back at 30 units/s and destroys itself once z falls below -12. OnDestroy pushes the object
 * below it back to z=1.
 */
using UnityEngine;
using System.Collections;

public class jiansu1 : MonoBehaviour {
	
	private float Speed = 30;
	private float moveD;
	private bool timeOver;
	
	void Start () {
		guan004.jiaoAmt = guan004.jiaoAmt + 1; 
		StartCoroutine(Destroy());
		RaycastHit hit;
	    if (Physics.Raycast (transform.position, Vector3.forward, out hit, 15)) { 
	    	if(hit.collider.name=="TDR"||hit.collider.name=="TDL"||hit.collider.name == "TDRL"){
	    		gameObject.transform.Rotate(0,0,90);
	    	}
	    }
	}
	
	void Update () 
	{
		if(timeOver){
			float translation = Speed * Time.deltaTime;
			moveD = moveD + translation;
			if(transform.position.z>=-12){
				transform.Translate(Vector3.back * translation);
			}
			else{
				Destroy (gameObject);
			}
		}
	}
	
    void OnDestroy(){
		RaycastHit hit;
	    if (Physics.Raycast (transform.position, Vector3.forward, out hit, 25)) { 
	    	hit.transform.position = new Vector3(transform.position.x,transform.position.y,1);
	    }
    }
    
	IEnumerator Destroy()
    {
        yield return new WaitForSeconds(45);
        timeOver = true;
    }
}
