/*
 * Plays an animation every frame and destroys its GameObject after 0.8 seconds.
 */
using UnityEngine;
using System.Collections;

public class hui2 : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(de());
    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<aniSprite>().ani(6, 2, 0, 0, 12, 14, 1);
    }
    IEnumerator de()
    {
        yield return new WaitForSeconds(0.8f);
        Destroy(gameObject);
    }
}
