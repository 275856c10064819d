/*
 * Keeps a static item inventory keyed by name and draws it as a full-screen IMGUI window. Start
 * seeds four known keys from PlayerPrefs, OnGUI shows the window while openBao is true, and the
 * static helpers set, add, subtract and save counts, with saving writing each entry back under its
 * own key.
 */
using UnityEngine;
using System.Collections.Generic;
public class baoguo : MonoBehaviour {

	public GUISkin customSkin;
	public static Dictionary<string,int> wuPin=new Dictionary<string, int>();
	public static bool openBao=false;
	public Texture bao;

	void Start () {
	
		if(PlayerPrefs.HasKey("dachui"))
		{
			addWuPin("dachui",PlayerPrefs.GetInt("dachui"));
		}
		if(PlayerPrefs.HasKey("szs"))
		{
			addWuPin("szs",PlayerPrefs.GetInt("szs"));
		}
		if(PlayerPrefs.HasKey("qps"))
		{
			addWuPin("qps",PlayerPrefs.GetInt("qps"));
		}
		if(PlayerPrefs.HasKey("jxs"))
		{
			addWuPin("jxs",PlayerPrefs.GetInt("jxs"));
		}

	}
	void OnGUI()
	{
		GUI.skin=customSkin;
		if(openBao)
		{
			GUI.Window(0,new Rect(0,0,Screen.width,Screen.height),DoWindow,string.Empty);
		}
	}
	void DoWindow (int windowID)
	{
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/6,Screen.width/1.5f,Screen.height/1.5f),bao);
		int i=0;
		foreach(KeyValuePair<string,int> kvp in wuPin)
		{
			if(kvp.Value>0)
			{
				// Items with count above zero fill a four-column grid in dictionary order; the
				// fifth shown item (i=4) starts row 2 in column 1. Each button uses the skin style
				// named after the item key.
				if(GUI.Button(new Rect((Screen.width/4.8f)+Screen.width/7f*(i%4),(Screen.height/3.5f)+(i/4)*Screen.width/7f,Screen.width/7f,Screen.width/7f),string.Empty,GUI.skin.GetStyle(kvp.Key)))
				{
					

				}
				GUI.Label(new Rect((Screen.width/4.8f)+Screen.width/7f*(i%4),(Screen.height/3.5f)+(i/4)*Screen.width/7f,100,100),getWuPin(kvp.Key)+string.Empty);
				i++;
			}

		}
		if(GUI.Button(new Rect(Screen.width/1.4f,Screen.height/1.3f,Screen.width/8f,Screen.width/8f),string.Empty,GUI.skin.GetStyle("close")))
		{
			// Closing also resets startUI.UIHelp.
			startUI.UIHelp=0;
			openBao=false;
						
		 }
		if(GUI.Button(new Rect(0,Screen.height/1.2f,Screen.width/7f,Screen.width/7f),"save"))
		{
			saveWupin();

		}
		if(GUI.Button(new Rect(Screen.width/7f*2,Screen.height/1.2f,Screen.width/7f,Screen.width/7f),"+dachui"))
		{
			addWuPinShuLiang("dachui",1);
			
		}
		if(GUI.Button(new Rect(Screen.width/7f*3,Screen.height/1.2f,Screen.width/7f,Screen.width/7f),"+szs"))
		{
			addWuPinShuLiang("szs",1);
			
		}
		if(GUI.Button(new Rect(Screen.width/7f*4,Screen.height/1.2f,Screen.width/7f,Screen.width/7f),"+qps"))
		{
			addWuPinShuLiang("qps",1);
			
		}
		if(GUI.Button(new Rect(Screen.width/7f*5,Screen.height/1.2f,Screen.width/7f,Screen.width/7f),"+jxs"))
		{
			addWuPinShuLiang("jxs",1);
			
		}

	}
	
	/// <summary>
	/// Overwrites any existing count, so repeated Start calls do not add up.
	/// </summary>
	public static void addWuPin(string key,int value)
	{
		if(wuPin.ContainsKey(key))
		{
			wuPin[key]=value;
		
		}
		else
		{
			wuPin.Add(key,value);
		}
			
	}
	public static int  getWuPin(string key)
	{
		if(wuPin.ContainsKey(key))
		{
			 return wuPin[key];
		}
		return 0;
		
	}
	public static void addWuPinShuLiang(string key,int value)
	{
		if(wuPin.ContainsKey(key))
		{
			wuPin[key]+=value;
		}
		else
		{
			wuPin.Add(key,value);
		}
		
	}
	/// <summary>
	/// No lower bound: counts can go below zero, and DoWindow then hides the entry.
	/// </summary>
	public static void subWuPinShuLiang(string key,int value)
	{
		if(wuPin.ContainsKey(key))
		{
			wuPin[key]-=value;
		}
		
	}
	/// <summary>
	/// Writes every entry, including zero or negative counts.
	/// </summary>
	public static void saveWupin()
	{
		foreach(KeyValuePair<string,int> kvp in wuPin)
		{
			
			PlayerPrefs.SetInt(kvp.Key,kvp.Value);
		}
	}
	/// <summary>
	/// Clears memory only; values already saved to PlayerPrefs stay.
	/// </summary>
	public static void empty()
	{
		wuPin.Clear();
	}
}
