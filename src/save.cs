/*
 * Static store of the player's progress, shared by the other scripts: stamina, stamina packs,
 * hammer rank, coins, `zs` and card flags. `Start` overwrites each field from PlayerPrefs only
 * when its key exists, so a first run keeps the field initialisers as defaults.
 */
using UnityEngine;

public class save : MonoBehaviour {

	/// <summary>
	/// 30 is also the cap that `startUI` checks against and shows as "/30".
	/// </summary>
	public static int TiLi = 30;
	public static int TiLiBao1;
	public static int TiLiBao2;
	public static int TiLiBao5;
	public static int DaChuiRank = 1;
	public static int goldcoin;
	public static int zs;

	public static int reward1 = 2;
	public static int reward2 = 3;


	public static int cardOpenjxs = 1;
	public static int cardOpenszs;
	public static int cardOpenqps;
	public static int cardOpenCS;
	public static int life;
	public static bool windowOpen;
	// Use this for initialization
	public static int LotteryChance;
	void Start () {
		// Reset to 10 on every `Start`, with no PlayerPrefs key behind it.
		life = 10;
		// Without the `HasKey` checks, `GetInt` would return 0 and wipe defaults such as
		// `cardOpenjxs` = 1.
		if (PlayerPrefs.HasKey("cardopenjxs")) {
			cardOpenjxs = PlayerPrefs.GetInt("cardopenjxs");
		}
		if (PlayerPrefs.HasKey("cardopenszs")) {
			cardOpenszs = PlayerPrefs.GetInt("cardopenszs");
		}
		if (PlayerPrefs.HasKey("cardopenqps")) {
			cardOpenqps = PlayerPrefs.GetInt("cardopenqps");
		}
		if (PlayerPrefs.HasKey("cardopenCS")) {
			cardOpenCS = PlayerPrefs.GetInt("cardopenCS");
		}
		if (PlayerPrefs.HasKey("TiLi")) {
			TiLi = PlayerPrefs.GetInt("TiLi");
		}
		if (PlayerPrefs.HasKey("zs")) {
			zs = PlayerPrefs.GetInt("zs");
		}
		if (PlayerPrefs.HasKey("TiLiBao1"))
		{
			TiLiBao1 = PlayerPrefs.GetInt("TiLiBao1");

		}
		if (PlayerPrefs.HasKey("TiLiBao2"))
		{
			TiLiBao2 = PlayerPrefs.GetInt("TiLiBao2");
			
		}
		if (PlayerPrefs.HasKey("TiLiBao5"))
		{
			TiLiBao5 = PlayerPrefs.GetInt("TiLiBao5");
			
		}
		if (PlayerPrefs.HasKey("DaChuiRank"))
		{
			DaChuiRank = PlayerPrefs.GetInt("DaChuiRank");

		}
	}
}
