using UnityEngine;

/// <summary>
/// Dropped coin: flies to the counter near (-70, 92) as the gem (zs) does, and on arriving adds
/// its coins to the gold and flashes jbfx.
/// </summary>
public class jb : MonoBehaviour
{
    /// <summary>What the coin is worth; the prefab sets it.</summary>
    public int jinbi;
    public Vector3 curDir;
    private float Speed = 0;

    void Start()
    {
        curDir = new Vector3((-70 - transform.position.x) / 100, (92 - transform.position.y) / 100, 0);
    }

    void Update()
    {
        if (Speed < 70)
        {
            Speed += 10;
        }
        transform.Translate(curDir * Speed * Time.deltaTime);
        // Pays only on arriving, not when the scene unloads.
        if (transform.position.x < -68 && transform.position.y > 92)
        {
            save.goldcoin += jinbi;
            jbfx.bz = 1;
            Destroy(gameObject);
        }
    }
}
