/*
 * A component whose Start and Update are both empty, so it does nothing.
 */
using UnityEngine;

public class tishi : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}
