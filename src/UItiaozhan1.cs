/*
 * Runs the in-level GUI: on start it plays background music and resets shared save values, then
 * each frame watches save.life and Escape to raise flags that OnGUI turns into windows. The defeat
 * window offers reloading scene 1 or going to scene 0, and the quit window resumes, loads scene 12
 * or goes to scene 0. Each window callback sets save.windowOpen while drawn and clears it when a
 * button leaves.
 */
using UnityEngine;
using System.Collections;

public class UItiaozhan1 : MonoBehaviour
{
	public Texture heiban;
	public Texture killwin;
	public GUISkin customSkin;
	bool killwindow;
	bool quit;
	GUIStyle style = new GUIStyle();
	GameObject sound;
	void Start ()
	{
		// Needs a GameObject named "sound" with an audio00 component; every button handler reuses
		// this reference for its click.
		sound = GameObject.Find ("sound");sound.GetComponent <audio00> ().beijing.Play ();
		save.windowOpen = true;
		save.goldcoin=820;
		save.zs=100;
			
	}
	
	
	void Update ()
	{
		// Only the window's buttons clear killwindow, so it stays up until one is pressed.
		if (save.life < 1) {
			killwindow = true;	
		}

		if (Input.GetKey (KeyCode.Escape)) {
			quit=true;
		}
	}
	public void ONclose(){
		Application.LoadLevel (0);
		save.windowOpen = false;
	}
	public void ONquit(){
		quit=true;
	}
	void OnApplicationFocus(bool focusStatus)
	{
	// Any focus change, gained or lost, opens the quit window.
	quit = true;
	}
	void OnGUI ()
	{
		// Font scales with screen height, e.g. 720 px gives size 20.
		style.fontSize = Screen.height / 36;
		style.normal.textColor = new Color (1, 0.9f, 0.1f, 0.9f);
		style.fontStyle = FontStyle.Bold;
		GUI.skin = customSkin;

		if (killwindow) {
			GUI.Window (0, new Rect (0, 0, Screen.width, Screen.height), DokillWindow, string.Empty);
		}

		if (quit) {
			// Both windows use id 0.
			GUI.Window (0, new Rect (-5, Screen.height / 3.5f, Screen.width + 10, Screen.width / 1.8f), DoQuitWindow, string.Empty);
		}
	}

	void DoQuitWindow (int windowID)
	{
		save.windowOpen = true;
		// Centered horizontally: for a 1080 px width the button is 600 wide at x = 240.
		if (GUI.Button (new Rect ((Screen.width - Screen.width / 1.8f) / 2, Screen.width / 25f, Screen.width / 1.8f, Screen.width / 6.2f), string.Empty, GUI.skin.GetStyle ("fhyx"))) {
			sound.GetComponent <audio00> ().click.Play ();
			quit=false;
			save.windowOpen = false;
		}
		if (GUI.Button (new Rect ((Screen.width - Screen.width / 2f) / 2f, Screen.width / 4.7f, Screen.width / 2f, Screen.width / 7f), string.Empty, GUI.skin.GetStyle ("cxks"))) {
			sound.GetComponent <audio00> ().click.Play ();
			Application.LoadLevel (12);
			save.windowOpen = false;
		}
		if (GUI.Button (new Rect ((Screen.width - Screen.width / 2.2f) / 2, Screen.width / 2.7f, Screen.width / 2.2f, Screen.width / 7.4f), string.Empty, GUI.skin.GetStyle ("quit"))) {
			sound.GetComponent <audio00> ().click.Play ();
			Application.LoadLevel (0);
			save.windowOpen = false;

		}

	}

	
	void DokillWindow (int windowID)
	{	
		save.windowOpen = true;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), heiban);
		GUI.DrawTexture (new Rect (0, Screen.height / 3f, Screen.width, Screen.height / 4f), killwin);

		if (GUI.Button (new Rect (Screen.width / 9f, Screen.height / 1.8f, Screen.width / 7f, Screen.width / 7f), string.Empty, GUI.skin.GetStyle ("replay"))) {
			sound.GetComponent <audio00> ().click.Play ();
			killwindow = false;
			Application.LoadLevel (1);
			save.windowOpen = false;	
		}		
		if (GUI.Button (new Rect (Screen.width / 1.25f, Screen.height / 1.8f, Screen.width / 7f, Screen.width / 7f), string.Empty, GUI.skin.GetStyle ("custom"))) {
			sound.GetComponent <audio00> ().click.Play ();
			killwindow = false;	
			Application.LoadLevel (0);
			save.windowOpen = false;
		}

	}




	
	/// <summary>
	/// Waits 0.4 seconds before marking a window open.
	/// </summary>
	IEnumerator windowopen(){	
		yield return new WaitForSeconds(0.4f);
		save.windowOpen = true;
		
	}
	IEnumerator CaptureImage() {  
		// Writes the screenshot, then on the next frame starts a one-second wait.
		Application.CaptureScreenshot ("Screenshot.jpg");
		yield return null;
		StartCoroutine (gettimego ());
	}
	IEnumerator gettimego(){ 
		yield return new WaitForSeconds(1);
	
	}
	
}
