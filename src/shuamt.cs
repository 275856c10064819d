/*
 * Holds static counters that other scripts can read and change. Static fields survive scene loads,
 * so `Start` zeroes every one of them each time a scene with this component begins.
 */
using UnityEngine;

public class shuamt : MonoBehaviour {

	public static int shu = 0;
	public static int amt;
	public static int amount;
	public static int bossamt;
	public static int zsamt;
	public static int hsamt;
	public static int bsamt;
	public static int bs02amt;
	public static int bmsamt;
	public static int bms02amt;
	public static int blgamt;
	public static int blg02amt;
	public static int bzzamt;
	public static int bzz02amt;
	public static int bxzamt;
	public static int bxz02amt;
	public static int bccamt;
	public static int bcc02amt;

	void Start () {
		shu = 0;
		amount = 0;
		bossamt = 0;
		amt = 0;
		zsamt = 0;
		hsamt = 0;
		bsamt = 0;
		bs02amt = 0;
		bmsamt = 0;
		bms02amt = 0;
		blgamt = 0;
		blg02amt = 0;
		bzzamt = 0;
		bzz02amt = 0;
		bxzamt = 0;
		bxz02amt = 0;
		bccamt = 0;
		bcc02amt = 0;
	}

}
