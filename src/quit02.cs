/*
 * Runs the in-game pause and quit overlay. Escape, focus changes or a static `ext` of 1 open a
 * window that freezes time and writes `save.goldcoin` and `save.zs` to PlayerPrefs on every GUI
 * pass. Its three buttons resume play or load build scene 13 or 15, and each one sets
 * `Time.timeScale` back to 1 first. A second, full-screen window is shown while `killwindow` is
 * true. It plays a sound once and offers the same two scene loads or a button that sets the static
 * `close`.
 */
using UnityEngine;

public class quit02 : MonoBehaviour {
	bool exit;
	GameObject sound;
	GameObject PHB;
	public GUISkin customSkin;
	/// <summary>
	/// Static, so other scripts can read it. `Start` resets it to 0 and the kill window's third
	/// button sets it to 1.
	/// </summary>
	public static int close = 0;
	bool killwindow;
	public Texture kill;
	/// <summary>
	/// Set from outside this class. A value of 1 opens the quit window just as Escape does, and
	/// every quit-window button puts it back to 0.
	/// </summary>
	public static int ext;
	/// <summary>
	/// Works as a 0/1 flag so the kill-window sound plays only on the first draw. `Start` resets
	/// it.
	/// </summary>
	float over;
	
	GUIStyle style = new GUIStyle();
	GUIStyle style1 = new GUIStyle();

	// Use this for initialization
	void Start () {
		sound = GameObject.Find("sound");
		PHB = GameObject.Find("Main Camera");
		close = 0;
		over = 0;
	}
	
	// Update is called once per frame
	void Update () {

		// `GetKey` stays true on every frame the key is held, but it only ever sets `exit`.
		// Closing the window happens through the resume button.
		if(Input.GetKey(KeyCode.Escape))
		{
			
			exit = true;
		}
		
	}

	void OnGUI()
	{
		GUI.skin = customSkin;

		style.fontSize = Screen.height / 25;
		style.normal.textColor = new Color(1f, 1f, 1f, 1.0f);

		style1.fontSize = Screen.height / 25;
		style1.normal.textColor = new Color(1f, 1f, 1f, 1.0f);
		if (exit || ext == 1 ) {
			
			// The window spans the full width, starts 1/3.5 of the way down, and is width/1.8
			// tall. For a 720x1280 screen that gives y≈366 and height 400.
			GUI.Window(0, new Rect(0, Screen.height/3.5f , Screen.width, Screen.width/1.8f), DoQuitWindow, "");
		}
		if (killwindow == true)
		{

			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), DokillWindow, "");
		}
	}
	void DoQuitWindow(int windowID)
	{

		// Runs on every draw of the window. `Time.timeScale` carries over scene loads, so each
		// button below restores it to 1 before leaving.
		Time.timeScale = 0;
		PlayerPrefs.SetInt("goldcoin", save.goldcoin);
		PlayerPrefs.SetInt("zs", save.zs);
		// Centred horizontally with x = (w - w/1.8)/2. For w=720 the button is 400 wide at x=160.
		if (GUI.Button(new Rect((Screen.width - Screen.width / 1.8f) / 2, Screen.width / 25, Screen.width / 1.8f, Screen.width / 6.2f), "", GUI.skin.GetStyle("fhyx")))
		{
			Time.timeScale = 1;
			exit = false;
			ext = 0;
			sound.GetComponent<audio00>().click.Play();
		}
		if (GUI.Button(new Rect((Screen.width - Screen.width / 2) / 2, Screen.width / 4.7f, Screen.width / 2, Screen.width / 7), "", GUI.skin.GetStyle("cxks")))
		{
			ext = 0;
			Time.timeScale = 1;
			// Loads by build index, so it depends on the scene order in the build settings.
			Application.LoadLevel(13);
			sound.GetComponent<audio00>().click.Play();


			
		}
		if (GUI.Button(new Rect((Screen.width - Screen.width / 2.2f) / 2, Screen.width / 2.7f, Screen.width / 2.2f, Screen.width / 7.4f), "", GUI.skin.GetStyle("quit")))
		{
			ext = 0;
			Time.timeScale = 1;
			Application.LoadLevel(15);
			sound.GetComponent<audio00>().click.Play();
		}
	
	}
	void DokillWindow(int windowID)
	{
		// Without this guard the sound would restart on every OnGUI event while the window stays
		// open.
		if (over == 0)
		{
			sound.GetComponent<audio00>().Mguoguan.Play();
			over = 1;
		}
		Time.timeScale = 0;
		PlayerPrefs.SetInt("goldcoin", save.goldcoin);
		PlayerPrefs.SetInt("zs", save.zs);
		// The texture covers the whole window, and the buttons drawn after it sit on top of it.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height),kill);
		if (GUI.Button(new Rect(Screen.width / 20, Screen.height - Screen.width / 5, Screen.width / 5, Screen.width / 5),"", GUI.skin.GetStyle("replay")))
		{
			Time.timeScale = 1;
			Application.LoadLevel(13);
			sound.GetComponent<audio00>().click.Play();
		}
		if (GUI.Button(new Rect(Screen.width / 1.35f, Screen.height - Screen.width / 5 , Screen.width / 5, Screen.width / 5), "", GUI.skin.GetStyle("custom")))
		{
			Time.timeScale = 1;
			Application.LoadLevel(15);
			sound.GetComponent<audio00>().click.Play();
		}
		// Hides this window and sets `close` to 1 for other scripts to read.
		if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height - Screen.width / 4.5f, Screen.width / 4.5f, Screen.width / 4.5f), "", GUI.skin.GetStyle("bang")))
		{
			close = 1;
			killwindow = false;
			sound.GetComponent<audio00>().click.Play();
		}
	}

	/// <summary>
	/// Unity calls this with true on gaining focus and false on losing it. The flag is ignored, so
	/// both cases save the coins and open the quit window.
	/// </summary>
	void OnApplicationFocus(bool focusStatus)
	{
		
			PlayerPrefs.SetInt("goldcoin", save.goldcoin);
			PlayerPrefs.SetInt("zs", save.zs);
			exit = true;
		
	}
	
}
