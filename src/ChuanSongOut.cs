using UnityEngine;

/// <summary>
/// Exit portal; it only toggles its renderer, so it stays in the scene while hidden.
/// </summary>
public class ChuanSongOut : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	
	
		
		

	
	}
	
	// Update is called once per frame
	void Update () {
	
		
		transform.Rotate(Vector3.forward*Time.deltaTime*100f);
	}
	public void ON()
	{
		
		gameObject.renderer.enabled= true;
	}
	public void OFF()
	{
		
		gameObject.renderer.enabled= false;
	}

}
