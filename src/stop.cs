using UnityEngine;

public class stop : MonoBehaviour {

	// Use this for initialization
	public static int st = 0;
	/// <summary>
	/// Static flag, set to 1 whenever this object starts. It keeps that value across scene loads
	/// until something writes it again.
	/// </summary>
	void Start () {
		st = 1;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
