/*
 * Plays a sound, waits 0.6 seconds, then moves the object each frame along a direction fixed in
 * Start. Once it drops below y = -120 it destroys itself and updates the saved card counters.
 */
using System.Collections;
using UnityEngine;

public class szscard : MonoBehaviour
{
    public Vector3 curDir;
    private float x;
    private float y;
    public AudioSource card;
    private bool go;
    private float Speed = 100f;
    private void Start()
    {
        card.Play();
        x = 65f - base.transform.position.x;
        y = -122f - base.transform.position.y;
        // From position (15, -22) this gives x = 50 and y = -100, so curDir is (-0.5, -1, 0).
        curDir = new Vector3(-x / 100f, y / 100f, 0f);
        base.StartCoroutine(ani());
    }

    private void Update()
    {
        card.volume = (float)audio00.yinxiao;
        if (go)
        {
            var num = Speed * Time.deltaTime;
            base.transform.Translate(curDir * num);
        }
        if (base.transform.position.y < -120f)
        {
            Destroy(base.gameObject);
            // The bonus is added only while the counter is still zero, which is the first opening.
            if (save.cardOpenszs == 0)
            {
                save.zs += UIdaoju.priceSZS;
            }
            save.cardOpenszs++;
            PlayerPrefs.SetInt("cardopenszs", 1);
            guan024.help = 2;
        }
    }

    private IEnumerator ani()
    {
        yield return new WaitForSeconds(0.6f);
        go = true;
    }
}
