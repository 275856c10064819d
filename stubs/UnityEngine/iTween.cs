// Replacement for the iTween plugin, written from its callers: MoveTo only.
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from, to;
	float start, duration;

	/// <summary>Moves the object to position over time seconds (0: at once), at an even pace.</summary>
	public static void MoveTo (GameObject target, Vector3 position, float time)
	{
		iTween old = target.GetComponent<iTween> ();
		if (old != null) Destroy (old);
		if (time <= 0) {
			target.transform.position = position;
			return;
		}
		iTween tween = target.AddComponent<iTween> ();
		tween.from = target.transform.position;
		tween.to = position;
		tween.start = Time.time;
		tween.duration = time;
	}

	void Update ()
	{
		float t = Mathf01 ((Time.time - start) / duration);
		transform.position = from + (to - from) * t;
		if (t >= 1) Destroy (this);
	}
	static float Mathf01 (float v) { return v < 0 ? 0 : v > 1 ? 1 : v; }
}
