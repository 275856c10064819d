/*
 * Spawns a clickable sprite that animates every frame and then either times out after 1.8 seconds
 * or, if clicked inside its hit box first, rolls a random tier and spawns that tier's object plus
 * two effects at the xy transform. Start plays an appear sound from the audio00 component on the
 * scene object named sound and starts the timeout coroutine. Update handles the click and destroys
 * the object on a hit.
 */
using UnityEngine;
using System.Collections;

public class qiuyin : MonoBehaviour {
	 
	private float minP = 0.0f;
	public float currentP = 0.0f;
	private float maxP = 1.0f;
	public GameObject jb60;
	public GameObject jb50;
	public GameObject jb40;
	public GameObject jb30;
	public GameObject jb20;
	public GameObject jb10;
	public Transform xy;

	public GameObject jbfx60;
	public GameObject jbfx50;
	public GameObject jbfx40;
	public GameObject jbfx30;
	public GameObject jbfx20;
	public GameObject jbfx10;

	public GameObject fx;

	public GameObject swfx;
	public GameObject clickfx;

	private GameObject sound;
	
	void Start() {
		sound = GameObject.Find("sound");
		sound.GetComponent<audio00>().mqchusheng.Play();

		StartCoroutine(Destory());
	}

	void Update() {
		GetComponent<aniSprite>().ani(8, 2, 0, 0, 15, 8, 0);

		
		if (Input.GetMouseButtonDown(0)) 
		{				
			// The hit box is not centred on the object. It spans 10 units either side on x, and on
			// y from 9 below to 12 above. All four bounds are strict.
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if (transform.position.x - 10 < mousePos.x)  // 如果触摸到
				if (mousePos.x < transform.position.x + 10)
					if (transform.position.y - 9 < mousePos.y)  // 如果触摸到
						if (mousePos.y < transform.position.y + 12)
						{
							sound.GetComponent<audio00>().mqsiwang.Play();
							// Random.Range on floats can return either end, so a roll of exactly 1
							// falls into the last branch. The cumulative cutoffs give tiers of 25,
							// 20, 15, 20, 15 and 5 percent. For example, a roll of 0.5 fails 0.25
							// and 0.45, passes 0.6, and spawns jb30.
							currentP = Random.Range(minP,maxP); 

							if (currentP < 0.25)
							{
							Instantiate(jb10, xy.transform.position, xy.transform.rotation);
							Instantiate(swfx, xy.transform.position, xy.transform.rotation);
							Instantiate(jbfx10, xy.transform.position, xy.transform.rotation);
							}
							else
							if (currentP < 0.45)
							{
							Instantiate(jb20, xy.transform.position, xy.transform.rotation);
							Instantiate(swfx, xy.transform.position, xy.transform.rotation);
							Instantiate(jbfx20, xy.transform.position, xy.transform.rotation);
							}
							else
							if (currentP < 0.6)
							{
							Instantiate(jb30, xy.transform.position, xy.transform.rotation);
							Instantiate(swfx, xy.transform.position, xy.transform.rotation);
							Instantiate(jbfx30, xy.transform.position, xy.transform.rotation);
							}
							else
							if (currentP < 0.8)
							{
							Instantiate(jb40, xy.transform.position, xy.transform.rotation);
							Instantiate(swfx, xy.transform.position, xy.transform.rotation);
							Instantiate(jbfx40, xy.transform.position, xy.transform.rotation);
							}
							else
							if (currentP < 0.95)
							{
							Instantiate(jb50, xy.transform.position, xy.transform.rotation);
							Instantiate(swfx, xy.transform.position, xy.transform.rotation);
							Instantiate(jbfx50, xy.transform.position, xy.transform.rotation);
							}
							else
							if (currentP <= 1)
							{
							Instantiate(jb60, xy.transform.position, xy.transform.rotation);
							Instantiate(swfx, xy.transform.position, xy.transform.rotation);
							Instantiate(jbfx60, xy.transform.position, xy.transform.rotation);
							}
						

							Destroy(gameObject);
						}
		}
  }

	/// <summary>
	/// Destroying the object on a click also stops this coroutine, so mqhui plays only when nothing
	/// was clicked within 1.8 seconds.
	/// </summary>
	IEnumerator Destory() {
		yield return new WaitForSeconds(1.8f);
		sound.GetComponent<audio00>().mqhui.Play();
		Destroy(gameObject);
	}
}
