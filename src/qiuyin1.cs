/*
 * Spawns a clickable sprite that plays an appear sound, sets stop1.st to 1 and places a qyHelp
 * object on itself. It has no timeout. A click within 9 units of its centre on both axes spawns zs
 * at three marker transforms and fx at z, sets stop1.st back to 0, and destroys the object.
 */
using UnityEngine;

public class qiuyin1 : MonoBehaviour {

	public GameObject qyHelp;
	public Transform z;
	public GameObject fx;
	public GameObject clickfx;
	private GameObject sound;
	public Transform pos01;
	public Transform pos02;
	public Transform pos03;
	
	public GameObject zs;
	
	void Start() {
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().mqchusheng.Play();

		stop1.st = 1;
		Instantiate(qyHelp, transform.position, Quaternion.identity);
	}

	void Update() {
		GetComponent<aniSprite>().ani(8, 2, 0, 0, 15, 7, 0);

		
		if (Input.GetMouseButtonDown(0)) 
		{				
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if (transform.position.x - 9 < mousePos.x)  // 如果触摸到
				if (mousePos.x < transform.position.x + 9)
					if (transform.position.y - 9 < mousePos.y)  // 如果触摸到
						if (mousePos.y < transform.position.y + 9)
						{
							sound.GetComponent<audio00>().mqsiwang.Play();
							Instantiate(zs, pos01.transform.position,pos01.transform.rotation);
							// All three copies take pos01's rotation, so only their positions
							// differ.
							Instantiate(zs, pos02.transform.position,pos01.transform.rotation);
							Instantiate(zs, pos03.transform.position,pos01.transform.rotation);
							
							Instantiate(fx, z.transform.position, z.transform.rotation);
							
							stop1.st = 0;
							
							Destroy(gameObject);
						
						
						}
		}
  }
}
