/*
 * Draws this object's sprite according to UIdaoju.stateID, using a different ani call only when
 * stateID is 1 and z is below 5.
 */
using UnityEngine;

public class keng : MonoBehaviour {
	

	void Start () {
	
	}
	
	void Update () {
		if(UIdaoju.stateID==0){
			GetComponent<aniSprite>().ani(2, 1, 0, 0,1,1,0);
		}
		else if(UIdaoju.stateID==1){
			if(transform.position.z<5){
				GetComponent<aniSprite>().ani(2, 1, 0, 0,2,4,0);
			}
			else{
				GetComponent<aniSprite>().ani(2, 1, 0, 0,1,1,0);
			}
		}
	}
}
