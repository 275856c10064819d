/*
 * Destroys its own GameObject 0.3 seconds after `Start`, using a coroutine.
 */
using UnityEngine;
using System.Collections;

public class speedskill : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(de());
		}
	IEnumerator de()
	{
		yield return new WaitForSeconds(0.3f);
		Destroy(gameObject);
	}


}
