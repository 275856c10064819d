/*
 * Runs one draw in scene 71 and checks the static flags Lottery.click, isLottery and zhuan at each
 * phase, from the tap through the spin to the stop. A second tap during the spin leaves the draw
 * running. The credit check passes if any prize key rose or appeared.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>Scene 71: a draw spins, slows and stops the reels on a prize that is saved.</summary>
	public class LotteryTests : Harness
	{
		[Fact]
		public void A_draw_spins_slows_and_stops_on_a_saved_prize_and_back_returns_to_the_menu ()
		{
			Start (("zs", 5), ("TiLi", 10));
			Run ("press startUI.ONChouJiang");
			Run ("frames 1");
			Run ("tap " + At ("抽奖"));
			Assert.True (Lottery.click);
			Run ("wait 1.6");
			Assert.True (Lottery.isLottery);
			Run ("tap " + At ("抽奖"));
			Assert.True (Lottery.isLottery);
			Run ("wait 3");
			Assert.False (Lottery.zhuan);
			Assert.Contains (GUI.Draws, d => d.kind == "label");
			// Flushes the prefs before the keys are read back.
			PlayerPrefs.Save ();
			bool credited = PlayerPrefs.GetInt ("zs") > 5 || PlayerPrefs.GetInt ("TiLi") > 10 || PlayerPrefs.HasKey ("TiLiBao1") || PlayerPrefs.HasKey ("TiLiBao2") || PlayerPrefs.HasKey ("TiLiBao5");
			Assert.True (credited);
			Assert.Contains ("scene 0 loaded", Run ("tap " + At ("返回")));
		}
	}
}
