/*
 * Plays one of two animations chosen by the static flag bz. A bz of 1 is reset to 0 after 0.4 s.
 */
using UnityEngine;
using System.Collections;

public class jbfx : MonoBehaviour {
    /// <summary>
    /// Static, so one value drives every instance at once.
    /// </summary>
    static public int bz = 0;

	void Start () {
	
	}
	
	void Update ()
    {

        if (bz == 0)
        {
            GetComponent<aniSprite>().ani(4, 2, 0, 0, 1, 1, 1);
        }
        if (bz == 1)
        {
            GetComponent<aniSprite>().ani(4, 2, 0, 0, 8, 16, 0);
            // Started on every frame while bz is 1. The first coroutine to finish sets bz back to
            // 0.
            StartCoroutine(de());
        }
	}

    IEnumerator de()
    {
        yield return new WaitForSeconds(0.4f);
        bz = 0;
    }
}
