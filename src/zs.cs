/*
 * Plays one of three random sounds, then moves toward (-70, 92) and destroys itself once past it;
 * on destruction it updates save.zs and jbfx.bz.
 */
using UnityEngine;

public class zs : MonoBehaviour
{
    public float minP;
   
    public Vector3 curDir;
    private float x, y;
    private float Speed =70f;
    public float currentP=1f;
    public float maxP = 1;
    public AudioSource qi01, qi02, qi03;
    // Start is called before the first frame update
    void Start()
    {
        Speed = 0;
        currentP = Random.Range(minP, maxP);
        if (currentP < 0.33)
        {
            qi01.Play();
        }
        else if (currentP < 0.6)
        {
            qi02.Play();
        }
        else if (currentP <= 1)
        {
            qi03.Play();
        }

        x = -70 - transform.position.x;
        y = 92 - transform.position.y;
        // The step is the offset to (-70, 92) divided by 100, so at full speed the trip takes
        // about 100/70 ≈ 1.43 s from any start point. From (30, -8), for example, the step is (-1,
        // 1, 0).
        curDir = new Vector3(x / 100, y / 100, 0);
    }
    // Update is called once per frame
    void Update()
    {
        if(Speed<70)
        {
            // The ramp counts frames, not time: the object reaches full speed after seven frames.
            Speed += 10;
        }
        float move = Speed * Time.deltaTime;
        transform.Translate(curDir * move);
        if (transform.position.x < -68 && transform.position.y > 92)
        {
            Destroy(gameObject);
        }

    }
   
    private void OnDestroy()
    {
        save.zs += 1;
        jbfx.bz = 1;
    }

}
