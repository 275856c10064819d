/*
 * Spawns a clickable object that plays a sound when it appears and removes itself after two
 * seconds unless it is clicked first. Update runs the sprite animation every frame and tests each
 * left click against a box around the object. A hit plays a second sound and rolls one random
 * number to pick one of six prefab pairs. It spawns that pair plus swfx at xy, destroys the object
 * and raises two static counters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class xiaohei2 : MonoBehaviour {
    private float minP = 0;
    public float currentP;
    public GameObject jb60, jb50, jb40, jb30, jb20, jb10, jb5;
    public Transform xy;
    public GameObject jbfx60, jbfx50, jbfx40, jbfx30, jbfx20, jbfx10, jbfx5;
    public GameObject swfx;
    private float maxP = 1;
    GameObject sound;
    void Start() {
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().mqchusheng.Play();
        StartCoroutine(Destory());
    }
    void Update() {
        GetComponent<aniSprite>().ani(8, 2, (0) * 16, (0) * 8, 16, 8, 0);
        if (Input.GetMouseButtonDown(0)) {
            Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // The hit box is measured in world units and is not symmetric: 10 to either side
            // horizontally, 9 below and 12 above the object's position.
            if (transform.position.x - 10 < pos.x && pos.x < transform.position.x + 10) {
                if (transform.position.y - 9 < pos.y && pos.y < transform.position.y + 12) {
                    sound.GetComponent<audio00>().mqsiwang.Play();
                    // Unity's float Random.Range can return maxP itself, so an exact 1 is possible
                    // and lands in the final <= 1 branch. Band widths set the odds: jb5 50%, jb10
                    // 20%, jb20 15%, and jb30, jb40 and jb50 5% each. For example, 0.88 is past
                    // 0.85 but under 0.9, so it picks jb30.
                    currentP = Random.Range(minP, maxP);
                    if (currentP < 0.5)
                    {
                        Instantiate(jb5, xy.transform.position, xy.transform.rotation);
                        Instantiate(jbfx5, xy.transform.position, xy.transform.rotation);
                    }
                    else if (currentP < 0.7)
                    {
                        Instantiate(jb10, xy.transform.position, xy.transform.rotation);
                        Instantiate(jbfx10, xy.transform.position, xy.transform.rotation);
                    }
                    else if (currentP < 0.85)
                    {
                        Instantiate(jb20, xy.transform.position, xy.transform.rotation);
                        Instantiate(jbfx20, xy.transform.position, xy.transform.rotation);
                    }
                    else if (currentP < 0.9)
                    {
                        Instantiate(jb30, xy.transform.position, xy.transform.rotation);
                        Instantiate(jbfx30, xy.transform.position, xy.transform.rotation);
                    }
                    else if (currentP < 0.95)
                    {
                        Instantiate(jb40, xy.transform.position, xy.transform.rotation);
                        Instantiate(jbfx40, xy.transform.position, xy.transform.rotation);
                    }
                    else if (currentP <= 1)
                    {
                        Instantiate(jb50, xy.transform.position, xy.transform.rotation);
                        Instantiate(jbfx50, xy.transform.position, xy.transform.rotation);
                    }
                    Instantiate(swfx, xy.transform.position, xy.transform.rotation);
                    // Unity only removes the object at the end of the frame, so the counter
                    // increments below still run after this call.
                    Destroy(gameObject);
                    guan013.xiaoheiamt += 1;
                    guan012.xiaoheiamt += 1;
                }
            }
        }
    }

    IEnumerator Destory() {
        yield return new WaitForSeconds(2f);
        sound.GetComponent<audio00>().mqhui.Play();
        Destroy(gameObject);
    }
}
