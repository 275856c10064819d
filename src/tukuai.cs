using UnityEngine;
using System.Collections;

/// <summary>
/// Earth block on the road, tagged "tukuai", that the digging mouse (WaDongShu) wears down one
/// point of life a second. At no life it moves off the road, so the mouse gets OnTriggerExit and
/// walks on, and then it is removed.
/// </summary>
public class tukuai : MonoBehaviour {
	public float life = 3;

	public void lifeHurt () {
		life -= 1;
		if (life < 1) {
			transform.position = new Vector3 (transform.position.x, transform.position.y, 100);
			StartCoroutine (xiaoShi ());
		}
	}
	IEnumerator xiaoShi () {
		yield return new WaitForSeconds (0.1f);
		Destroy (gameObject);
	}
}
