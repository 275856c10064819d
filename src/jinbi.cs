/*
 * After 0.6 s, spawns one copy of the xs prefab at each of ten anchor transforms, using that
 * anchor's position and rotation.
 */
using UnityEngine;
using System.Collections;

public class jinbi : MonoBehaviour
{
    public GameObject xs;
    public Transform a01;
    public Transform a02;
    public Transform a03;
    public Transform a04;
    public Transform a05;
    public Transform a06;
    public Transform a07;
    public Transform a08;
    public Transform a09;
    public Transform a10;
    void Start()
    {
        StartCoroutine(JB());
    }
    IEnumerator JB()
    {
        // All ten anchors must be assigned. A null anchor throws at its line, and the copies after
        // it are not spawned.
        yield return new WaitForSeconds(0.6f);
        Instantiate(xs, a01.transform.position, a01.transform.rotation);
        Instantiate(xs, a02.transform.position, a02.transform.rotation);
        Instantiate(xs, a03.transform.position, a03.transform.rotation);
        Instantiate(xs, a04.transform.position, a04.transform.rotation);
        Instantiate(xs, a05.transform.position, a05.transform.rotation);
        Instantiate(xs, a06.transform.position, a06.transform.rotation);
        Instantiate(xs, a07.transform.position, a07.transform.rotation);
        Instantiate(xs, a08.transform.position, a08.transform.rotation);
        Instantiate(xs, a09.transform.position, a09.transform.rotation);
        Instantiate(xs, a10.transform.position, a10.transform.rotation);
    }
}
