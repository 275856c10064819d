/*
 * Plays levels through player commands to check each item: the cost taken in gold or gems, and
 * then, after simulated waits, that the targeted mouse is gone, moved or hurt. Levels 1, 9 and 49
 * also step through their tutorials, checked with the static help counters. The last test opens
 * and closes the shop in level 16. Mice are picked by their world row, y 20 or -20, and taps aim
 * at world points through the main camera.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The item bar, the cards, the first tutorial and the shop, with the game's own mice.</summary>
	public class ItemTests : Harness
	{
		static string Tap (float x, float y) { return Tap (new Vector3 (x, y, 0)); }
		/// <summary>Level 16 started, with its first mouse out of hole 1.</summary>
		static BaseGuaiWu Playing ()
		{
			Started (16);
			// The row is matched by exact float comparison on y 20, and First throws if no mouse
			// is on that row yet.
			return Mice ().First (m => m.transform.position.y == 20);
		}

		[Fact]
		public void A_firecracker_costs_25_gold_and_its_burst_takes_the_health_of_a_mouse_inside ()
		{
			Start (("TiLi", 30));
			BaseGuaiWu mouse = Playing ();
			Run ("tap " + At ("baozhu"));
			// Mathf10 rounds to the nearest ten with Math.Round, which rounds halves to even. A
			// mouse at x -37 gives -29, then -2.9, then -3, so the tap lands at -30; a sum of 25
			// would give 20.
			float ahead = Mathf10 (mouse.transform.position.x + 8);
			Run (Tap (ahead, 20));
			Assert.Equal (35, save.goldcoin);
			Assert.Single (Engine.Objects, o => o.GetComponent<baozhu> () != null);
			Run ("wait 1.2");
			// mouse == null uses UnityEngine.Object's operator, which is true once the object is
			// marked destroyed.
			Assert.True (mouse == null);
			Assert.DoesNotContain (Engine.Objects, o => o.GetComponent<baozhu> () != null);
		}
		static float Mathf10 (float x) { return (float)System.Math.Round (x / 10) * 10; }

		[Fact]
		public void The_SZS_card_takes_10_gems_and_its_cross_kills_the_mice_on_its_row ()
		{
			Start (("TiLi", 30), ("zs", 15), ("cardopenszs", 1));
			BaseGuaiWu mouse = Playing ();
			Run ("tap " + At ("card"));
			Run ("tap " + At ("cardszs"));
			Run (Tap (-20, 20));
			// Saved writes the prefs first, so the value 5 shows that the stored file kept 15 gems
			// less the card's 10.
			Assert.Equal ("5", Saved ("zs"));
			Run ("wait 1");
			Assert.True (mouse == null);
		}

		/// <summary>Level n started, with the mice of its first wave on their way.</summary>
		static void Started (int n)
		{
			Open (n);
			Run ("wait 1");
		}
		static int Count<T> () where T : Component { return Engine.Objects.Count (o => o.GetComponent<T> () != null); }

		[Fact]
		public void A_clip_trap_costs_7_gold_and_catches_the_mouse_that_walks_into_it ()
		{
			Start (("TiLi", 30));
			Started (4);
			BaseGuaiWu mouse = Mice ().First (m => m.transform.position.y == 20);
			Run ("tap " + At ("jiazi"));
			Run (Tap (Mathf10 (mouse.transform.position.x + 15), 20));
			Assert.Equal (63, save.goldcoin);
			Run ("wait 3");
			Assert.True (mouse == null);
		}

		[Fact]
		public void A_tower_goes_only_on_a_pad_for_its_price_and_hurts_the_mice_in_reach_and_nothing_is_placed_without_the_coins ()
		{
			Start (("TiLi", 30));
			Started (41);
			Run ("tap " + At ("FWAtk"));
			Run (Tap (-30, 20));
			Assert.Equal (0, Count<FanWeiGongJi> ());
			Run (Tap (40, 0));
			Assert.Equal (1, Count<FanWeiGongJi> ());
			Assert.Equal (95, save.goldcoin);
			float[] health = { 0 };
			for (int i = 0; i < 15 && health [0] == 0; i++) {
				Run ("wait 1");
				// Damage is taken as 26 less the health, using the most among mice on row -20
				// right of x 25. DefaultIfEmpty keeps Max from throwing when no such mouse is
				// there.
				health [0] = Mice ().Where (m => m.transform.position.y == -20 && m.transform.position.x > 25).Select (m => 26 - m.xueLiang).DefaultIfEmpty (0).Max ();
			}
			Assert.True (health [0] > 0);
			// With 10 gold, the tower's button is no longer drawn, and the taps that follow must
			// leave the single tower and the coins as they were.
			save.goldcoin = 10;
			Run ("frames 1");
			Assert.DoesNotContain (GUI.Draws, d => d.kind == "button" && d.style == "FWAtk");
			Run ("tap 808 640");
			Run (Tap (-40, 0));
			Assert.Equal (1, Count<FanWeiGongJi> ());
			Assert.Equal (10, save.goldcoin);
		}

		[Fact]
		public void A_placed_trap_is_upgraded_for_its_price_and_sold_for_its_refund ()
		{
			Start (("TiLi", 30));
			Started (4);
			Run ("tap " + At ("jiazi"));
			Run (Tap (-40, 20));
			// The second tap, on the trap just placed, brings up the upgrade choice that is tapped
			// next.
			Run (Tap (-40, 19));
			Run ("tap " + At ("upOK"));
			Run ("wait 0.5");
			Assert.Equal (1, Count<Jiazilevel> ());
			// The upgrade replaces the Jiazi component with a Jiazilevel.
			Assert.Equal (0, Count<Jiazi> ());
			int coins = save.goldcoin;
			Assert.True (coins < 63);
			Run (Tap (-40, 19));
			Run ("tap " + At ("revoke"));
			Run ("frames 1");
			Assert.Equal (0, Count<Jiazilevel> ());
			Assert.True (save.goldcoin > coins);
		}

		[Fact]
		public void The_clear_screen_card_takes_20_gems_and_its_sweeps_kill_every_mouse_on_screen ()
		{
			Start (("TiLi", 30), ("zs", 25), ("cardopenqps", 1));
			Playing ();
			BaseGuaiWu[] mice = Mice ();
			Assert.NotEmpty (mice);
			Run ("tap " + At ("card"));
			Run ("tap " + At ("cardqps"));
			Run ("frames 1");
			Assert.Equal ("5", Saved ("zs"));
			Run ("wait 3");
			// Only the mice caught before the card are checked, so mice that come out later don't
			// count.
			Assert.All (mice, m => Assert.True (m == null));
		}

		[Fact]
		public void The_teleport_card_takes_15_gems_and_sends_a_mouse_that_walks_in_back_to_its_exit ()
		{
			Start (("TiLi", 30), ("zs", 15), ("cardopenCS", 1));
			BaseGuaiWu mouse = Playing ();
			Run ("tap " + At ("card"));
			Run ("tap " + At ("cardcs"));
			Run (Tap (-40, 20));
			Assert.Equal ("0", Saved ("zs"));
			Run ("wait 6.5");
			Assert.True (mouse.transform.position.x < -60);
		}

		[Fact]
		public void Level_49_hands_out_the_teleport_card_at_its_third_wave ()
		{
			Start (("TiLi", 30));
			Started (49);
			save.life = 1000;
			// Waits up to 300 one-second steps for guan049.help to reach 3, and the loop ends as
			// soon as it does.
			for (int i = 0; i < 300 && guan049.help < 3; i++) Run ("wait 1");
			Assert.Equal ("1", Saved ("cardopenCS"));
			Assert.Equal (UIdaoju.priceCS, save.zs);
			Assert.Equal (Vector3.zero, Object ("helpban").transform.position);
		}

		[Fact]
		public void Level_9_hands_out_the_saw_card_and_its_tutorial_leads_to_a_saw_that_kills_the_mice_it_meets ()
		{
			Start (("TiLi", 30));
			Started (9);
			save.life = 1000;
			for (int i = 0; i < 300 && guan009.help < 2; i++) Run ("wait 1");
			Assert.True (UIPublic.zanting);
			Run ("tap " + At ("card"));
			Run ("tap " + At ("cardjxs"));
			Run ("frames 1");
			// Choosing the saw card moves the tutorial from step 2 to step 4, and placing the saw
			// moves it to step 5, which ends the pause.
			Assert.Equal (4, guan009.help);
			BaseGuaiWu mouse = Mice ().First (m => m.transform.position.y == 20);
			Run (Tap (Mathf10 (mouse.transform.position.x) + 20, 20));
			Assert.Equal (5, guan009.help);
			Assert.False (UIPublic.zanting);
			Run ("wait 1");
			Assert.True (mouse == null);
		}

		[Fact]
		public void The_first_tutorial_leads_through_a_block_a_clip_trap_and_its_upgrade_then_the_waves_start ()
		{
			Start (("TiLi", 30));
			Open (1);
			Run ("wait 1");
			// No mice come out until the tutorial steps are done.
			Assert.Empty (Mice ());
			Run ("tap " + At ("shikuai"));
			Run ("frames 1");
			Assert.Equal (1, guan001.help);
			Run (Tap (-30, 20));
			Assert.Equal (2, guan001.help);
			Run ("tap " + At ("jiazi"));
			Run (Tap (-60, 20));
			Assert.Equal (3, guan001.help);
			Run (Tap (-60, 19));
			Assert.Equal (4, guan001.help);
			Run ("tap " + At ("upOK"));
			Run ("wait 2");
			Assert.Equal (6, guan001.help);
			Assert.NotEmpty (Mice ());
		}

		[Fact]
		public void The_shop_opens_in_a_level_and_closes ()
		{
			Start (("TiLi", 30));
			Started (16);
			Run ("press UIPublic.ONShopOpen");
			Assert.Equal (Vector3.zero, Object ("shop").transform.position);
			Assert.True (save.windowOpen);
			Run ("press UIPublic.ONShopClose");
			// The check comes after a half-second wait, because the shop is only found away from
			// the origin once that time has passed.
			Run ("wait 0.5");
			Assert.NotEqual (Vector3.zero, Object ("shop").transform.position);
			Assert.False (save.windowOpen);
		}
	}
}
