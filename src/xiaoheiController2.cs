/*
 * Spawns the xiaohei prefab at one of eight transforms with equal odds, repeating every time
 * seconds; time can be set in the Inspector.
 */
using UnityEngine;

public class xiaoheiController2 : MonoBehaviour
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
    /// Sets only the gap between later spawns. The first delay comes from the separate 20 in
    /// nexttime, so changing time does not move the first spawn.
    /// </summary>
    public float time = 20;
    private float nexttime = 20;
    // Start is called before the first frame update
    void Start()
    {
        nexttime+= Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        // Spawning waits while save.windowOpen or UIPublic.zanting is true. nexttime is left
        // unchanged, so a spawn missed during that time fires as soon as both flags clear.
        if(Time.time>nexttime && !save.windowOpen && !UIPublic.zanting)
        {
            nexttime = Time.time + time;
            // There are eight bands of 0.125 each: 0.6 falls in [0.5, 0.625) and picks pos5, and
            // an exact 1 from Random.Range reaches pos8.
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
