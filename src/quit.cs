/*
 * Draws a pause window with resume, restart and quit buttons when Escape is pressed or quit.ext is
 * set to 1. It also draws a full-screen kill window whose pulsing button sets quit.close. The
 * pause window freezes play through Time.timeScale, and the kill window sets the stop and stop1
 * flags. Both save goldcoin and zs to PlayerPrefs, which is also done whenever application focus
 * changes.
 */
using UnityEngine;

public class quit : MonoBehaviour
{
	private bool exit;
	private GameObject sound;
	private GameObject PHB;
	
	
	public GUISkin customSkin;
	private bool killwindow;
	public Texture kill;
	
	/// <summary>
	/// Static fields outlive scene loads, so Start resets ext and close, along with over, for each
	/// new scene.
	/// </summary>
	public static int ext = 0;
	public static int close = 0;
	private float over = 0.0f;
	private GUIStyle style = new GUIStyle();
	private GUIStyle style1 = new GUIStyle();

	private float xx;
	private float next;
	private float nextsize;
	private float nextposx;
	private float nextposy;
	
	void Start ()
	{
		 
		sound = GameObject.Find ("sound");
		PHB = GameObject.Find ("Main Camera");
		close = 0;
		over = 0.0f;
		ext = 0;
		
	}
	
	void Update()
	{
		// GetKey stays true while Escape is held, and exit is cleared again only by the resume
		// button.
		if(Input.GetKey(KeyCode.Escape)) 
			exit = true;
	}
	
	void OnGUI()
	{                
	    
        GUI.skin = customSkin;
		style.fontSize = Screen.height/25;
		style.normal.textColor = new Color(1,1,1, 1f);
		style1.fontSize = Screen.height/25;
		style1.normal.textColor = new Color(1,1,1, 1f);
		
		
		if(exit|| ext == 1){
		GUI.Window(0, new Rect(0, Screen.height/3.5f, Screen.width, Screen.width/1.8f), DoQuitWindow, string.Empty);
		}

		if(killwindow){
		GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), DokillWindow, string.Empty); 
		}

			

	}
	
	
	void DoQuitWindow(int windowID)
	{				           
		// Time.timeScale is global and persists across scene loads, so each button below sets it
		// back to 1 before leaving. The two PlayerPrefs writes repeat on every GUI event while the
		// window is open.
		Time.timeScale = 0;
		PlayerPrefs.SetInt("goldcoin",save.goldcoin);
		PlayerPrefs.SetInt("zs",save.zs);
				
				if(GUI.Button(new Rect((Screen.width - Screen.width/1.8f)/2, Screen.width/25f, Screen.width/1.8f, Screen.width/6.2f), string.Empty, GUI.skin.GetStyle("fhyx")))
				{
				Time.timeScale = 1;
				exit = false;
				ext = 0;
				sound.GetComponent<audio00>().click.Play();            
				}
				
				
				if(GUI.Button(new Rect((Screen.width - Screen.width/2f)/2, Screen.width/4.7f, Screen.width/2f, Screen.width/7f), string.Empty, GUI.skin.GetStyle("cxks")))
				{
				Time.timeScale = 1;
				ext = 0;
				Application.LoadLevel(12);
				sound.GetComponent<audio00>().click.Play();
				}
				
				if(GUI.Button(new Rect((Screen.width - Screen.width/2.2f)/2, Screen.width/2.7f, Screen.width/2.2f, Screen.width/7.4f), string.Empty, GUI.skin.GetStyle("quit")))
				{
				Time.timeScale = 1;
				Application.LoadLevel(15);
				sound.GetComponent<audio00>().click.Play();
				}
					
	}
	
	void DokillWindow(int windowID)
	{	

			// Every 0.2 seconds xx advances. Its parity switches the bang button between two
			// squares, making it pulse: even values use a width/4.5 square and odd values a
			// slightly larger width/4.2 one.
			if(Time.time>next)
			{
				next=Time.time+0.2f; 
				xx ++;
			}
			if(xx%2==0){
				nextsize = Screen.width/4.5f;
				nextposx = Screen.width/2.5f;
				nextposy = Screen.height-Screen.width/4.5f;
			}
			if(xx%2>0){
				nextsize = Screen.width/4.2f;
				nextposx = Screen.width/2.55f;
				nextposy = Screen.height-Screen.width/4.3f;
			}

				
		// over limits Mguoguan to one play per scene, since this method runs on every GUI event.
		if(over == 0.0f){
				sound.GetComponent<audio00>().Mguoguan.Play();
				over = 1.0f;
		}
		
		stop1.st = 1;
		stop.st = 1;
		PlayerPrefs.SetInt("goldcoin",save.goldcoin);
		PlayerPrefs.SetInt("zs",save.zs);
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),kill);
		
	 if(GUI.Button(new Rect(Screen.width/20f, Screen.height - Screen.width/5f, Screen.width/5f, Screen.width/5f), string.Empty, GUI.skin.GetStyle("replay")))
		{
		stop1.st = 0;
		stop.st = 1;
				Application.LoadLevel(12);
				sound.GetComponent<audio00>().click.Play();   				
		}
		
	if(GUI.Button(new Rect(Screen.width/1.35f, Screen.height - Screen.width/5f, Screen.width/5f, Screen.width/5f), string.Empty, GUI.skin.GetStyle("custom")))
		{
		stop1.st = 0;
		stop.st = 1;
		Application.LoadLevel(15);
		sound.GetComponent<audio00>().click.Play();				
		}
		
		if(GUI.Button(new Rect(nextposx,nextposy, nextsize, nextsize), string.Empty, GUI.skin.GetStyle("bang")))
		{
		close = 1;
		killwindow = false;
		sound.GetComponent<audio00>().click.Play(); 
				
		}

	}

void OnApplicationFocus(bool focusStatus) {
	PlayerPrefs.SetInt("goldcoin",save.goldcoin);
	PlayerPrefs.SetInt("zs",save.zs);
}
}
