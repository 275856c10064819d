/*
 * Spawns one dian at pos as soon as any object tagged dianF exists; fangdian then blocks further
 * spawns.
 */
using UnityEngine;

public class dianZ : MonoBehaviour {
	public GameObject dian;
	public Transform pos;
	public GameObject[] respawns;
	public bool fangdian;

	public void Awake() {
	}
	#region Update()
	void Update () {
		respawns = GameObject.FindGameObjectsWithTag("dianF");
		foreach (GameObject c in respawns)
		{
			if(fangdian ==false){
				Instantiate(dian,pos.position,pos.rotation);
				fangdian = true;
		}
		}
	}	
	#endregion
}
