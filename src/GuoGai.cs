/*
 * Attaches itself to a nearby DunPaiShu clone. Start searches GameManager's enemy list once and
 * keeps the last enemy within 50 units in the x-y plane whose collider's object is named
 * "DunPaiShu(Clone)". Each frame it then sits 7 units from that enemy along its heading, at z
 * minus 3, rotated to match. It destroys itself once the target is gone or the target's health is
 * below 1.
 */
using UnityEngine;

public class GuoGai : MonoBehaviour {
	private BaseGuaiWu m_target;

	void Start () {
		FindEnemy ();
	}

	void Update () {
		if (m_target != null) {
			if(m_target.currentFangXiang == Vector3.up){
				transform.position = new Vector3 (m_target.transform.position.x,m_target.transform.position.y + 7f,m_target.transform.position.z - 3);
				transform.eulerAngles = new Vector3(0,180,90);
			}
			if(m_target.currentFangXiang == Vector3.right){
				transform.position = new Vector3 (m_target.transform.position.x + 7f,m_target.transform.position.y,m_target.transform.position.z - 3);
				transform.eulerAngles = new Vector3(0,0,0);
			}
			if(m_target.currentFangXiang == Vector3.left){
				transform.position = new Vector3 (m_target.transform.position.x - 7f,m_target.transform.position.y,m_target.transform.position.z - 3);
				transform.eulerAngles = new Vector3(0,0,0);
			}
			if(m_target.currentFangXiang == Vector3.down){
				transform.position = new Vector3 (m_target.transform.position.x,m_target.transform.position.y - 7f,m_target.transform.position.z - 3);
				transform.eulerAngles = new Vector3(0,180,270);
			}
		}
		// Unity's null check also treats a destroyed target as null, so a GuoGai that found no
		// match in Start removes itself on its first Update.
		if (m_target == null || m_target.xueLiang < 1f) {
			Destroy(gameObject);
		}
	}

	private void FindEnemy(){
		#region 
		m_target = null;
		foreach (BaseGuaiWu baseGuaiwu in GameManager.Instance.m_EnemyList) {
			Vector3 t = transform.position;
			Vector3 e = baseGuaiwu.transform.position;
			float sc = Vector2.Distance(new Vector2(t.x,t.y),new  Vector2(e.x,e.y));
			if(sc > 50){
				continue;
			}
			if(baseGuaiwu.GetComponent<Collider>().name == "DunPaiShu(Clone)"){
				m_target = baseGuaiwu ;
			}
		}
		#endregion
	}
}
