/*
 * Pause handler only. Escape or a focus change while no window is open sets quit, which pins
 * zanting at the origin each frame. ONjixu clears quit, unpauses and moves the panel to x=-3000.
 */
using UnityEngine;

public class guan001base : MonoBehaviour {
	bool quit;
	public GameObject zanting;

	// Update is called once per frame
	void Update () {


		//窗口显示的位置
	
		if (Input.GetKey (KeyCode.Escape) && !save.windowOpen) {
			quit=true;
		}
		if (quit) {
			zanting.transform.position = new Vector3(0,0,0);
			UIPublic.zanting = true;
			save.windowOpen = true;
		}
		
		
		
	}


	//游戏终止后继续游戏
	public void ONjixu(){
		quit = false;
		save.windowOpen =false;
		UIPublic.zanting = false;
		zanting.transform.position = new Vector3(-3000,0,0);

	}

	void OnApplicationFocus(bool focusStatus){
		if (!save.windowOpen) {
			quit=true;
		}
	}


}
