/*
 * Spawns five JB copies at this object's position and rotation, at least 0.05 seconds apart, then
 * destroys itself.
 */
using UnityEngine;
public class globa5 : MonoBehaviour
{
	private float nexttime = 0.0f;
    public GameObject JB;
	private float ms = 0;
    private float timeRate= 0.05f;

	void Start()
	{   
		ms = 0;
    }

	void Update()
	{			
		if (Time.time > nexttime && ms<5)
		{
			nexttime = Time.time + timeRate;
            ms++;
            Instantiate(JB, transform.position, transform.rotation);
		}

		// Becomes true in the same frame as the fifth spawn.
		if (ms>4)
		{
			Destroy(this.gameObject);
		}
	}
}
