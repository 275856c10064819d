using UnityEngine;

public class stop1 : MonoBehaviour {

	// Use this for initialization
	public static int st = 0;
	/// <summary>
	/// A separate static from stop.st, set to 0 whenever this object starts.
	/// </summary>
	void Start () {
		st = 0;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
