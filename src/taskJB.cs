/*
 * Holds static counters shared across scripts and resets them in Start: lives to 10 and the other
 * four to zero.
 */
using UnityEngine;

public class taskJB : MonoBehaviour
{
    public static int JB = 0;
    public static int lives;
    public static int killamt;
    public static int killboss;
    public static int bossamt;
    private void Start()
    {
        JB = 0;
        lives = 10;
        killamt = 0;
        killboss = 0;
        bossamt = 0;
    }

    private void Update()
    {
    }
}
