/*
 * Spawns twenty-five JB copies at this object's position and rotation, at least 0.05 seconds
 * apart, then destroys itself.
 */
using UnityEngine;
public class globa50 : MonoBehaviour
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
		// With 24 gaps of 0.05 s, the 25 spawns span at least 1.2 seconds.
		if (Time.time > nexttime && ms<25)
		{
			nexttime = Time.time + timeRate;
            ms++;
            Instantiate(JB, transform.position, transform.rotation);
		}

		if (ms>24)
		{
			Destroy(this.gameObject);
		}
	}
}
