/*
 * Spawns thirty JB copies at this object's position and rotation, at least 0.05 seconds apart,
 * then destroys itself.
 */
using UnityEngine;
public class globa60 : MonoBehaviour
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
		// With 29 gaps of 0.05 s, the 30 spawns span at least 1.45 seconds.
		if (Time.time > nexttime && ms<30)
		{
			nexttime = Time.time + timeRate;
            ms++;
            Instantiate(JB, transform.position, transform.rotation);
		}

		if (ms>29)
		{
			Destroy(this.gameObject);
		}
	}
}
