using UnityEngine;

/// <summary>
/// Stamina refill that lives across scenes, made once from Resources "GameGlobal". While
/// save.TiLi is under 30 a countdown of huiFuShiJian seconds runs, shown as ms2 minutes and ms1
/// seconds, and each time it ends one point is added and saved as "TiLi".
/// </summary>
public class GameGlobal : MonoBehaviour {
	static GameGlobal instance;
	public static int ms1;
	public static int ms2;
	public int huiFuShiJian = 300;
	private float next;

	public static GameGlobal Instance () {
		return instance;
	}
	void Awake () {
		instance = this;
		DontDestroyOnLoad (gameObject);
		next = Time.time + huiFuShiJian;
	}
	void Update () {
		if (save.TiLi >= 30) {
			next = Time.time + huiFuShiJian;
		} else if (Time.time >= next) {
			save.TiLi++;
			PlayerPrefs.SetInt ("TiLi", save.TiLi);
			next = Time.time + huiFuShiJian;
		}
		int left = (int)(next - Time.time + 0.999f);
		ms2 = left / 60;
		ms1 = left % 60;
	}
}
