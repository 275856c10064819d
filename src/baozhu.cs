using UnityEngine;
using System.Collections;

/// <summary>
/// Firecracker, put on a road tile by UIdaoju. After its fuse it bursts with the baozhu sound:
/// the burst is a projectile (tag "projectile") that stays where it went off until its range
/// runs out, and every mouse inside it loses the burst's hurt (BaseGuaiWu's projectile branch).
/// When it is gone the tile below is put back at z = 1, as dq does.
/// </summary>
public class baozhu : MonoBehaviour {
	public projectile baozha;
	public float yinXian = 1f;
	private Vector3 pos;

	void Start () {
		pos = new Vector3 (transform.position.x, transform.position.y, 0f);
		StartCoroutine (dianRan ());
	}
	IEnumerator dianRan () {
		yield return new WaitForSeconds (yinXian);
		GameObject.Find ("sound").GetComponent<audio00> ().baozhu.Play ();
		projectile bao = Instantiate (baozha, transform.position, Quaternion.identity) as projectile;
		bao.curDir = Vector3.zero;
		Destroy (gameObject);
	}
	void OnDestroy () {
		RaycastHit hit;
		if (Physics.Raycast (pos, Vector3.forward, out hit, 15)) {
			hit.transform.position = new Vector3 (transform.position.x, transform.position.y, 1);
		}
	}
}
