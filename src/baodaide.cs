/*
 * Destroys its object 60 seconds after Start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
public class baodaide : MonoBehaviour {


	void Start () {
		StartCoroutine (de ());
	}
	

	void Update () {

	}
	IEnumerator de()
	{
		yield return new WaitForSeconds (60);
		Destroy (gameObject);

	}
}
