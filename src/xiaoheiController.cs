/*
 * Every 20 seconds, spawns the xiaohei prefab at one of eight transforms, each picked with equal
 * chance; the first spawn comes 15 seconds after Start.
 */
using UnityEngine;

public class xiaoheiController : MonoBehaviour
{
    private float minP = 0;

    public float currentP;
    public Transform pos1;
    public Transform pos2;
    public Transform pos3;
    public Transform pos4;
    public Transform pos5;
    public Transform pos6;
    public Transform pos7;
    public Transform pos8;
    public GameObject xiaohei;

    private float maxP = 1;
    /// <summary>
    /// Holds the absolute game time of the next spawn. It starts as a relative 15-second delay,
    /// which Start turns into an absolute time.
    /// </summary>
    private float nexttime=15;
    // Start is called before the first frame update
    void Start()
    {
        nexttime+= Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        // While either flag is set, nothing spawns and the timer is not pushed back, so an overdue
        // spawn fires on the first frame after both clear.
        if(Time.time>nexttime&&!save.windowOpen&&!UIPublic.zanting)
        {
            nexttime = Time.time + 20;
             // Each band is 0.125 wide; for example, 0.3 lies in [0.25, 0.375) and picks pos3.
             // Random.Range can return exactly 1, and the last branch sends that to pos8.
             currentP = Random.Range(minP, maxP);
            if(currentP<0.125)
            {
                Instantiate(xiaohei, pos1.transform.position, pos1.transform.rotation);
            }
            else if (currentP < 0.25)
            {
                Instantiate(xiaohei, pos2.transform.position, pos2.transform.rotation);
            }
            else if (currentP < 0.375)
            {
                Instantiate(xiaohei, pos3.transform.position, pos3.transform.rotation);
            }
            else if (currentP < 0.5)
            {
                Instantiate(xiaohei, pos4.transform.position, pos4.transform.rotation);
            }
            else if (currentP < 0.625)
            {
                Instantiate(xiaohei, pos5.transform.position, pos5.transform.rotation);
            }
            else if (currentP < 0.75)
            {
                Instantiate(xiaohei, pos6.transform.position, pos6.transform.rotation);
            }
            else if (currentP < 0.875)
            {
                Instantiate(xiaohei, pos7.transform.position, pos7.transform.rotation);
            }
            else if (currentP <= 1)
            {
                Instantiate(xiaohei, pos8.transform.position, pos8.transform.rotation);
            }

        }
      
    }
}
