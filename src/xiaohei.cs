/*
 * A clickable sprite that plays a spawn sound and, if it is not clicked within 2 seconds, plays
 * another sound and removes itself. A click inside its hit box plays a death sound and rolls a
 * random value to pick one of seven reward prefabs with its matching effect. It spawns these and a
 * shared effect at xy, destroys itself and increments the xiaoheiamt counters on guan012 and
 * guan013. A scene object named "sound" carrying audio00 is required, since Start and the click
 * path both read clips from it.
 */
using System.Collections;
using UnityEngine;

public class xiaohei : MonoBehaviour
{
    /// <summary>
    /// This is never assigned, so it stays 0 and the roll spans 0 to maxP.
    /// </summary>
    private float minP;
    public float currentP;
    public GameObject jb60;
    public GameObject jb50;
    public GameObject jb40;
    public GameObject jb30;
    public GameObject jb20;
    public GameObject jb10;
    public GameObject jb5;
    public Transform xy;
    public GameObject jbfx60;
    public GameObject jbfx50;
    public GameObject jbfx40;
    public GameObject jbfx30;
    public GameObject jbfx20;
    public GameObject jbfx10;
    public GameObject jbfx5;
    public GameObject swfx;
    private GameObject sound;
    private float maxP = 1f;
    private void Start()
    {
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().mqchusheng.Play();
        // If a click destroys the object first, Unity stops this coroutine with it, so the timeout
        // sound does not play.
        base.StartCoroutine(Destory());
    }

    private void Update()
    {
        base.GetComponent<aniSprite>().ani(8, 2, 0, 0, 16, 8, 0);
        if (Input.GetMouseButtonDown(0))
        {
            var vector = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // The hit box is asymmetric: 10 units on either side in x, and 9 below and 12 above
            // the object's position in y.
            if (base.transform.position.x - 10f < vector.x)
            {
                if (vector.x < base.transform.position.x + 10f)
                {
                    if (base.transform.position.y - 9f < vector.y)
                    {
                        if (vector.y < base.transform.position.y + 12f)
                        {
                            sound.GetComponent<audio00>().mqsiwang.Play();
                            // Unity's float Random.Range includes both ends, so 1 can come up and
                            // is caught by the final <= 1 branch. The band widths set the odds:
                            // 30%, 20%, 15%, 15%, 10%, 7% and 3%, from jb5 up to jb60.
                            currentP = Random.Range(minP, maxP);
                            if (currentP < 0.3f)
                            {
                                Instantiate(jb5, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx5, xy.transform.position, xy.transform.rotation);
                            }
                            else if (currentP < 0.5f)
                            {
                                Instantiate(jb10, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx10, xy.transform.position, xy.transform.rotation);
                            }
                            else if (currentP < 0.65f)
                            {
                                Instantiate(jb20, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx20, xy.transform.position, xy.transform.rotation);
                            }
                            else if (currentP < 0.8f)
                            {
                                Instantiate(jb30, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx30, xy.transform.position, xy.transform.rotation);
                            }
                            else if (currentP < 0.9f)
                            {
                                Instantiate(jb40, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx40, xy.transform.position, xy.transform.rotation);
                            }
                            else if (currentP < 0.97f)
                            {
                                Instantiate(jb50, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx50, xy.transform.position, xy.transform.rotation);
                            }
                            else if (currentP <= 1f)
                            {
                                Instantiate(jb60, xy.transform.position, xy.transform.rotation);
                                Instantiate(jbfx60, xy.transform.position, xy.transform.rotation);
                            }
                            // This effect is spawned on every kill, whatever the tier.
                            Instantiate(swfx, xy.transform.position, xy.transform.rotation);
                            // Destroy is deferred to the end of the frame, so the counter updates
                            // below still run.
                            Destroy(base.gameObject);
                            guan013.xiaoheiamt++;
                            guan012.xiaoheiamt++;
                        }
                    }
                }
            }
        }
    }

    private IEnumerator Destory()
    {
        yield return new WaitForSeconds(2f);
        sound.GetComponent<audio00>().mqhui.Play();
        Destroy(base.gameObject);
    }
}
