/*
 * Drives challenge mode through player commands and the saved prefs: a run from the start screen
 * through the boss fight, the card board and the return to scene 0, then the gem price of the next
 * level and the shop when gems run short.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The challenge mode (scene 72) as the player builds it.</summary>
	public class ChallengeTests : Harness
	{
		[Fact]
		public void A_run_takes_5_stamina_the_boss_falls_the_card_draw_pays_and_the_best_level_is_saved ()
		{
			Start (("TiLi", 30));
			Run ("press startUI.ONTiaoZhan");
			Run ("press guanTiaoZhan.ONStart1");
			Assert.Equal ("25", Saved ("TiLi"));
			save.life = 100;
			SS01 boss = null;
			// Waits up to 300 one-second steps for the SS01 boss to appear; boss stays null if it
			// never does.
			for (int i = 0; i < 300 && (boss = Find<SS01> ()) == null; i++) Run ("wait 1");
			Assert.NotNull (boss);
			Run ("tap " + At ("chuiOK"));
			for (int i = 0; i < 10 && !guanTiaoZhan.BossDes; i++) Run (Tap (boss.transform.position));
			Run ("frames 2");
			Assert.Equal (Vector3.zero, Object ("TZCG").transform.position);
			Run ("press TZCJ01.ON01");
			Assert.Equal (-4000, Object ("TZCG").transform.position.x);
			int before = save.zs + save.goldcoin + save.TiLiBao1 + save.TiLiBao2 + save.TiLiBao5;
			// The board's 16 cards, four rows of four: a pick in each row opens the next.
			Rect[] cards = GUI.Draws.Where (d => d.kind == "button").Select (d => d.rect).ToArray ();
			// Each tap lands 9 pixels in from the top-left corner of the first card in its row, at
			// indices 0, 4, 8 and 12.
			for (int row = 0; row < 4; row++) Run ("tap " + (cards [4 * row].x + 9) + " " + (cards [4 * row].y + 9));
			Run ("tap " + At ("over"));
			Run ("frames 1");
			Assert.True (save.zs + save.goldcoin + save.TiLiBao1 + save.TiLiBao2 + save.TiLiBao5 > before);
			Assert.Equal (save.zs.ToString (), Saved ("zs"));
			Assert.Equal (2, guanTiaoZhan.dengji);
			Assert.Equal (Vector3.zero, Object ("renwuban2").transform.position);
			Assert.Contains ("scene 0 loaded", Run ("press guanTiaoZhan.ONShangJi"));
			Assert.Equal ("2", Saved ("Hdengji"));
		}

		[Fact]
		public void The_next_challenge_level_costs_its_gems_or_opens_the_shop_when_short ()
		{
			Start (("TiLi", 30), ("zs", 4));
			Run ("press startUI.ONTiaoZhan");
			Run ("press guanTiaoZhan.ONStart1");
			Run ("press guanTiaoZhan.ONStart2");
			// After both presses, 1 of the 4 gems is left, so the next press of ONStart2, short of
			// gems, opens the shop instead of the level.
			Assert.Equal ("1", Saved ("zs"));
			Assert.NotEqual (Vector3.zero, Object ("shop").transform.position);
			Run ("press guanTiaoZhan.ONStart2");
			Run ("wait 0.5");
			Assert.Equal (Vector3.zero, Object ("shop").transform.position);
			Assert.True (save.windowOpen);
		}
	}
}
