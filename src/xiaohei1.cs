/*
 * A clickable sprite like the random-reward variant but with a fixed outcome. A click within 9
 * units of its position on both axes plays the death sound, spawns the jb60 prefab, the shared
 * effect and the jbfx60 effect at xy, destroys itself and sets guan011.help to 2. It has no
 * timeout, so it stays until clicked.
 */
using UnityEngine;

public class xiaohei1 : MonoBehaviour
{
    public GameObject fx;
    public Transform xy;
    public GameObject jbfx60;
    public GameObject jb60;
    public GameObject swfx;
    private GameObject sound;
    private void Start()
    {
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().mqchusheng.Play();
    }

    private void Update()
    {
        base.GetComponent<aniSprite>().ani(8, 2, 0, 0, 15, 7, 0);
        if (Input.GetMouseButtonDown(0))
        {
            var vector = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            if (base.transform.position.x - 9f < vector.x)
            {
                if (vector.x < base.transform.position.x + 9f)
                {
                    if (base.transform.position.y - 9f < vector.y)
                    {
                        if (vector.y < base.transform.position.y + 9f)
                        {
                            sound.GetComponent<audio00>().mqsiwang.Play();
                            Instantiate(jb60, xy.transform.position, xy.transform.rotation);
                            Instantiate(swfx, xy.transform.position, xy.transform.rotation);
                            Instantiate(jbfx60, xy.transform.position, xy.transform.rotation);
                            Destroy(base.gameObject);
                            // This runs after Destroy because destruction only takes effect at the
                            // end of the frame.
                            guan011.help = 2;
                        }
                    }
                }
            }
        }
    }
}
