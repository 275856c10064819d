/*
 * After 0.6 s, replaces its object with the jiangbaofx effect and adds 500 gold coins.
 */
using UnityEngine;
using System.Collections;

public class jiangbaodes : MonoBehaviour
{
    public GameObject jiangbaofx;
    void Start()
    {
        StartCoroutine(de());
    }

    // Update is called once per frame
    void Update()
    {

    }
    IEnumerator de()
    {
        yield return new WaitForSeconds(0.6f);
        // Destroy takes effect at the end of the frame, so transform is still readable when the
        // effect is spawned on the next line.
        Destroy(gameObject);
        Instantiate(jiangbaofx, transform.position, transform.rotation);
        save.goldcoin += 500;
    }
}
