/*
 * Gives a UI element's RectTransform a size chosen by the Inspector-selected State, as fractions
 * of the screen so it scales with resolution. Start sets the size once: most states use screen
 * width, while TiLiSize, StarSize, ZS and TiLiPing use screen height, and State.No leaves the size
 * alone. DiBanL and shop shrink by a factor of 0.8 when their height would pass 98% of screen
 * height. Update advances a counter every 0.3 seconds, and for ButtonSizeCJ alternates between two
 * sizes while save.LotteryChance is 1, so the button pulses.
 */
using UnityEngine;
using UnityEngine.UI;
public class UISize : MonoBehaviour {

	public enum State{
		No,
		TiLiSize,
		ButtonSizeL,
		ButtonSizeM,
		ButtonSizeMM,	
		BoCiSize,
		JBSize,
		DiBanL,
		RenWuOK,
		zanting,
		jiatili,
		lingjiang,
		TiLiPing,
		ZS,
		DiBanM,
		RW,
		jiesuo,
		paizi,
		shop,
		StarSize,
		FanYe,
		dingdan,
		ButtonSizeCJ,
	}
	/// <summary>
	/// Tick counter, raised by one every 0.3 seconds in Update; its parity picks the ButtonSizeCJ
	/// size.
	/// </summary>
	private float xx;
	private float next;

	public State state=State.No;
	// Use this for initialization
	void Start () {
		RectTransform dibanData=transform.GetComponent<RectTransform> ();
		if (state == State.TiLiSize) {
			dibanData.sizeDelta =new Vector2(Screen.height / 6.2f, Screen.height / 17);
		}
		if (state == State.StarSize) {
			dibanData.sizeDelta =new Vector2(Screen.height / 8f, Screen.height / 21);
		}
		if (state == State.ZS) {
			dibanData.sizeDelta =new Vector2(Screen.height / 6.5f, Screen.height / 18);
		}
		if (state == State.ButtonSizeL) {
			// Screen.width and the divisor are ints, so this is integer division: width 1080 gives
			// 154 rather than 154.29.
			dibanData.sizeDelta =new Vector2(Screen.width /7, Screen.width /7);
		}
		if (state == State.ButtonSizeM) {
			dibanData.sizeDelta =new Vector2(Screen.width /8, Screen.width /8);
		}
		if (state == State.ButtonSizeMM) {
			dibanData.sizeDelta =new Vector2(Screen.width /10, Screen.width /10);
		}
		if (state == State.BoCiSize) {
			dibanData.sizeDelta =new Vector2(Screen.width / 4.2f   ,Screen.width /12);
		}
		if (state == State.TiLiPing) {
			dibanData.sizeDelta =new Vector2(Screen.height / 9f   ,Screen.height /24f);
		}

		if (state == State.JBSize) {
			dibanData.sizeDelta =new Vector2(Screen.width / 6.0f   , Screen.width / 14);
		}
		if (state == State.paizi) {
			dibanData.sizeDelta =new Vector2(Screen.width / 14f   , Screen.width / 9.5f );
		}
		if (state == State.RW) {
			dibanData.sizeDelta =new Vector2(Screen.width / 4.6f   , Screen.width / 14);
		}
		if (state == State.DiBanL) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.3f, Screen.width *1.4f);
			// On a 1080x1440 screen the height 1512 exceeds 1411.2, so the panel becomes about
			// 664.6 by 1209.6; the check runs only once.
			if(dibanData.sizeDelta.y>Screen.height*0.98f){
				dibanData.sizeDelta =new Vector2(Screen.width / 1.3f*0.8f, Screen.width *1.4f*0.8f);
			}
		}
		if (state == State.shop) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.15f, Screen.width *1.44f);
			if(dibanData.sizeDelta.y>Screen.height*0.98f){
				dibanData.sizeDelta =new Vector2(Screen.width / 1.15f*0.8f, Screen.width *1.44f*0.8f);
			}
		}
		if (state == State.DiBanM) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.3f, Screen.width *0.95f);
		}
		if (state == State.RenWuOK) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.3f   ,Screen.width *1.15f);
		}
		if (state == State.zanting ) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.4f   , Screen.width / 1.2f);
		}
		if (state == State.jiesuo ) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.3f   , Screen.width / 1.5f);
		}
		if (state == State.jiatili ) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.3f   , Screen.width / 1.27f);
		}
		if (state == State.lingjiang ) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.8f   , Screen.width / 1.7f);
		}
		if (state == State.FanYe) {
			dibanData.sizeDelta =new Vector2(Screen.width / 60f   , Screen.width / 60f);
		}
		if (state == State.dingdan ) {
			dibanData.sizeDelta =new Vector2(Screen.width / 1.27f   , Screen.width / 1.5f);
		}

	}
	void Update(){
		// next starts at 0, so the first frame already increments xx.
		if (Time.time >next) {
			next = Time.time + 0.3f;
			xx++;
		}
		if (state == State.ButtonSizeCJ) {
			RectTransform dibanData=transform.GetComponent<RectTransform> ();

			if (save.LotteryChance == 1) {
				// At width 1080, even ticks give 180 (integer division) and odd ticks about
				// 183.05, a small swell every 0.3 seconds.
				if (xx % 2 == 0) {
					dibanData.sizeDelta =new Vector2(Screen.width / 6, Screen.width / 6);
				}
				if (xx % 2 > 0) {
					dibanData.sizeDelta =new Vector2(Screen.width / 5.9f, Screen.width / 5.9f);
				}
			} else {
				// Any other LotteryChance value holds the button at the even-tick size.
				dibanData.sizeDelta =new Vector2(Screen.width / 6, Screen.width / 6);
			}	
		}
	}
}
