using UnityEngine;

/// <summary>
/// The lottery scene (71). A draw spins the reels (click, speed), slows them (isLottery, a
/// falling deltaSpeed) and stops them (zhuan false) on a prize that is credited to save and
/// saved; the prize is shown, and a back button returns to the menu. A draw while the reels turn
/// is ignored.
/// </summary>
public class Lottery : MonoBehaviour {
	public static bool click;
	public static bool isLottery;
	public static bool zhuan;
	public static int speed;
	public static int deltaSpeed;

	public GUISkin mySkin;
	public float spinTime = 1.5f;
	private float next;
	private int prize = -1;
	private string[] prizeName = { "钻石+10", "钻石+30", "体力+5", "体力包1+1", "体力包2+1", "体力包5+1" };

	void Start () {
		click = false;
		isLottery = false;
		zhuan = true;
		speed = 0;
		deltaSpeed = 0;
	}
	void Update () {
		if (click && Time.time > next) {
			click = false;
			isLottery = true;
			deltaSpeed = speed;
			next = Time.time + 0.2f;
		}
		if (isLottery && Time.time > next) {
			next = Time.time + 0.2f;
			deltaSpeed--;
			if (deltaSpeed < 1) {
				isLottery = false;
				zhuan = false;
				prize = Random.Range (0, prizeName.Length);
				duiJiang (prize);
			}
		}
	}
	void duiJiang (int p) {
		if (p == 0 || p == 1) {
			save.zs += p == 0 ? 10 : 30;
			PlayerPrefs.SetInt ("zs", save.zs);
		}
		if (p == 2) {
			save.TiLi += 5;
			PlayerPrefs.SetInt ("TiLi", save.TiLi);
		}
		if (p == 3) {
			save.TiLiBao1++;
			PlayerPrefs.SetInt ("TiLiBao1", save.TiLiBao1);
		}
		if (p == 4) {
			save.TiLiBao2++;
			PlayerPrefs.SetInt ("TiLiBao2", save.TiLiBao2);
		}
		if (p == 5) {
			save.TiLiBao5++;
			PlayerPrefs.SetInt ("TiLiBao5", save.TiLiBao5);
		}
	}
	void OnGUI () {
		GUI.skin = mySkin;
		if (GUI.Button (new Rect (Screen.width / 2f - Screen.width / 10f, Screen.height * 0.75f, Screen.width / 5f, Screen.height / 8f), "抽奖")) {
			if (!click && !isLottery) {
				click = true;
				zhuan = true;
				speed = 10;
				prize = -1;
				next = Time.time + spinTime;
			}
		}
		if (prize >= 0) {
			GUI.Label (new Rect (Screen.width / 2f - Screen.width / 10f, Screen.height * 0.6f, Screen.width / 5f, Screen.height / 10f), prizeName [prize]);
		}
		if (GUI.Button (new Rect (Screen.width / 40f, Screen.height / 40f, Screen.width / 8f, Screen.height / 10f), "返回")) {
			Application.LoadLevel (0);
		}
	}
}
