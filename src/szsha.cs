using UnityEngine;

/// <summary>
/// The SZS (cross) card's effect, put on a tile by UIdaoju: with the shizisha sound it sends
/// four projectileSZS along the tile's row and column and is gone. The projectile prefab is
/// tagged szskill, so each mouse it passes loses 1000 health (BaseGuaiWu.szskill).
/// </summary>
public class szsha : MonoBehaviour {
	public projectileSZS f;

	void Start () {
		GameObject.Find ("sound").GetComponent<audio00> ().shizisha.Play ();
		Vector3[] fangXiang = { Vector3.up, Vector3.down, Vector3.left, Vector3.right };
		foreach (Vector3 dir in fangXiang) {
			projectileSZS p = Instantiate (f, transform.position, Quaternion.identity) as projectileSZS;
			p.curDir = dir;
		}
		Destroy (gameObject);
	}
}
