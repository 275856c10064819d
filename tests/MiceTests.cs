/*
 * Plays levels whose waves contain a given kind of mouse or field object and checks how that kind
 * behaves. Play starts a level with 1000 lives so that long waits are not ended by losing. Until
 * steps frames until a component of the wanted type exists, and Hammer opens the hammer and hits
 * one mouse twice. Most tests then poll a state field or a position in bounded loops, so a missing
 * behaviour fails on an assertion rather than hanging. A destroyed mouse or block is detected by
 * comparing it to null, which holds for Unity objects after destruction.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>Each kind of mouse in a level whose waves hold it, and the field extras.</summary>
	public class MiceTests : Harness
	{
		/// <summary>Level n started with lives to spare.</summary>
		void Play (int n)
		{
			Start (("TiLi", 30));
			Open (n);
			// Lives are raised after Open, so a long wait does not end the level.
			save.life = 1000;
		}
		/// <summary>Runs the level until a T is out, for at most five minutes.</summary>
		static T Until<T> () where T : Component
		{
			T found = null;
			// Up to 1500 steps of 10 frames; Find gives null until the type exists, and the
			// assignment keeps the last lookup.
			for (int i = 0; i < 1500 && (found = Find<T> ()) == null; i++) Run ("frames 10");
			Assert.NotNull (found);
			return found;
		}
		/// <summary>The hammer's window opened and two hits on this mouse.</summary>
		static void Hammer (Component mouse)
		{
			Run ("tap " + At ("chuiOK"));
			for (int i = 0; i < 2; i++) {
				// Each tap aims at the mouse's position as read after its latest move.
				Run (Tap (mouse.transform.position));
				Run ("frames 2");
			}
		}

		[Fact]
		public void A_mushu_that_meets_another_mouse_breeds_xiaoshu ()
		{
			Play (46);
			// Passes once a xiaoshu is found after a mushu has appeared in level 46.
			Until<mushu> ();
			Until<xiaoshu> ();
		}

		[Fact]
		public void A_Bmushu_walks_and_sends_out_heishu_or_baishu ()
		{
			Play (14);
			Bmushu mother = Until<Bmushu> ();
			Run ("wait 6");
			Assert.True (Find<heishu> () != null || Find<baishu> () != null);
			// An x that differs from -95 shows the mother has moved.
			Assert.NotEqual (-95, mother.transform.position.x);
		}

		[Fact]
		public void A_heishu_breaks_a_clip_trap_and_the_player_repairs_it ()
		{
			Play (23);
			Run ("tap " + At ("jiazi"));
			// The trap sits at (0, 30); the later tap at (0, 29) lands on the same trap to bring
			// up its repair button.
			Run (Tap (new Vector3 (0, 30, 0)));
			Jiazi trap = Find<Jiazi> ();
			Until<heishu> ();
			// Polls every half second, for up to 30 s.
			for (int i = 0; i < 60 && trap.state != Jiazi.State.broken; i++) Run ("wait 0.5");
			Assert.Equal (Jiazi.State.broken, trap.state);
			int coins = save.goldcoin;
			Run (Tap (new Vector3 (0, 29, 0)));
			Run ("tap " + At ("repairOK"));
			Assert.Equal (Jiazi.State.open, trap.state);
			// The repair reopens the trap and costs coins.
			Assert.True (save.goldcoin < coins);
		}

		[Fact]
		public void A_rank_3_hammer_freezes_a_heishu_in_its_pause_after_breaking_a_trap_and_it_walks_on_after ()
		{
			Start (("TiLi", 30), ("DaChuiRank", 3));
			Open (23);
			save.life = 1000;
			Run ("tap " + At ("jiazi"));
			Run (Tap (new Vector3 (0, 30, 0)));
			heishu mouse = Until<heishu> ();
			// As strong as level 65's heishu, so the trap's 10 and the hammer's 20 leave it alive.
			mouse.xueLiang = 34;
			// Steps one frame at a time, for up to 600 frames, until the mouse is in pohuai, the
			// pause after breaking the trap.
			for (int i = 0; i < 600 && mouse.state != BaseGuaiWu.State.pohuai; i++) Run ("frames 1");
			Run ("tap " + At ("dachui3"));
			Run (Tap (mouse.transform.position));
			Run ("frames 2");
			// The rank-3 hit freezes it in stop; 6 s later it must move again within the next
			// second.
			Assert.Equal (BaseGuaiWu.State.stop, mouse.state);
			Run ("wait 6");
			Vector3 at = mouse.transform.position;
			Run ("wait 1");
			Assert.NotEqual (at, mouse.transform.position);
		}

		[Fact]
		public void A_zhizhu_walking_at_an_eye_turret_puts_it_to_sleep ()
		{
			Play (7);
			Run ("tap " + At ("eee"));
			Run (Tap (new Vector3 (0, 0, 0)));
			eee turret = Find<eee> ();
			Until<zhizhu> ();
			// Either sleep state passes; polled for up to 30 s.
			for (int i = 0; i < 60 && turret.state != eee.State.sleep1 && turret.state != eee.State.sleep2; i++) Run ("wait 0.5");
			Assert.True (turret.state == eee.State.sleep1 || turret.state == eee.State.sleep2);
		}

		[Fact]
		public void A_chanchu_brought_below_a_quarter_of_its_health_heals_itself ()
		{
			Play (30);
			chanchu toad = Until<chanchu> ();
			float full = toad.xueLiang;
			Hammer (toad);
			// Two hits take its health under a quarter, and one second later it reads full - 1.
			Assert.True (toad.xueLiang < full / 4);
			Run ("wait 1");
			Assert.Equal (full - 1, toad.xueLiang);
		}

		[Fact]
		public void A_xiezi_brought_below_a_third_of_its_health_speeds_up ()
		{
			Play (50);
			xiezi crab = Until<xiezi> ();
			float speed = crab.speed;
			// A trial of the rank-2 hammer: one hit takes 27.5 of its 30.
			Rect up = GUI.Draws.First (d => d.style == "dachuiUP").rect;
			Run ("tap " + (up.x + up.width / 2) + " " + (up.y + 5));
			Run ("press DaChuiShengJi.Onshishi");
			Run ("tap " + At ("chuiOK"));
			Run (Tap (crab.transform.position));
			Run ("frames 2");
			// Read right after the hit, the speed is below its start; 1.5 s later it must be
			// exactly 8 above that reading.
			float slowed = crab.speed;
			Assert.True (slowed < speed);
			Run ("wait 1.5");
			Assert.Equal (slowed + 8, crab.speed);
		}

		[Fact]
		public void A_DunPaiShu_carries_its_shield_ahead_of_it ()
		{
			Play (31);
			DunPaiShu mouse = Until<DunPaiShu> ();
			Run ("frames 5");
			GuoGai shield = Find<GuoGai> ();
			Assert.NotNull (shield);
			Assert.Equal ("dun", shield.tag);
			// Precision 0 means the distance must round to 7 whole units.
			Assert.Equal (7, Vector2.Distance (shield.transform.position, mouse.transform.position), 0);
		}

		[Fact]
		public void A_digging_mouse_wears_down_each_earth_block_on_its_road_and_walks_on ()
		{
			Play (32);
			// Both blocks are found before the mouse arrives, so each later compares to null once
			// it is worn away.
			tukuai first = Find<tukuai> (), second = Find<tukuaiIsDone> ();
			WaDongShu mouse = Until<WaDongShu> ();
			// Allows up to 500 frames for the mouse to reach pohuai at the first block.
			for (int i = 0; i < 100 && mouse.state != BaseGuaiWu.State.pohuai; i++) Run ("frames 5");
			Vector3 stopped = mouse.transform.position;
			Run ("wait 2");
			Assert.Equal (stopped, mouse.transform.position);
			Run ("wait 2");
			Assert.True (first == null);
			// By 4 s the first block is gone and the mouse has moved below where it stopped; the
			// second block must be gone 6 s later.
			Assert.True (mouse.transform.position.y < stopped.y);
			Run ("wait 6");
			Assert.True (second == null);
		}

		[Fact]
		public void A_DiShu_stops_to_look_out_on_a_lookout_tile ()
		{
			Play (12);
			DiShu mouse = Until<DiShu> ();
			// outLook is the stop on the lookout tile: the mouse holds still for 2 s and has
			// walked on downward by 5 s.
			for (int i = 0; i < 100 && mouse.state != BaseGuaiWu.State.outLook; i++) Run ("frames 10");
			Assert.Equal (BaseGuaiWu.State.outLook, mouse.state);
			Vector3 at = mouse.transform.position;
			Run ("wait 2");
			Assert.Equal (at, mouse.transform.position);
			Run ("wait 3");
			Assert.True (mouse.transform.position.y < at.y);
		}

		[Fact]
		public void The_boss_at_the_granary_takes_10_lives ()
		{
			Start (("TiLi", 30));
			Run ("press startUI.ONTiaoZhan");
			// The level is reached through the challenge menu rather than Open, and 100 lives
			// cover the run.
			Run ("press guanTiaoZhan.ONStart1");
			save.life = 100;
			SS01 boss = Until<SS01> ();
			int before = save.life;
			// before is refreshed every frame, so when the boss disappears it holds the lives from
			// the frame before, and the drop must be exactly 10.
			for (int i = 0; i < 6000 && boss != null; i++) {
				before = save.life;
				Run ("frames 1");
			}
			Assert.True (boss == null);
			Assert.Equal (before - 10, save.life);
		}

		[Fact]
		public void A_lucky_bag_dropped_by_a_02_mouse_opens_its_cards_and_pays_the_picks ()
		{
			Play (38);
			baishu02 mouse = Until<baishu02> ();
			Run ("tap " + At ("chuiOK"));
			// Taps at most five times, stopping once the mouse is destroyed, which leaves the bag.
			for (int i = 0; i < 5 && mouse != null; i++) {
				Run (Tap (mouse.transform.position));
				Run ("frames 2");
			}
			baodai bag = Until<baodai> ();
			// Waits up to 10 s while anything still draws chui02 before the bag is tapped.
			for (int i = 0; i < 10 && GUI.Draws.Any (d => d.text == "chui02"); i++) Run ("wait 1");
			int gold = save.goldcoin;
			Run (Tap (bag.transform.position));
			// One card in each row, top to bottom, tapped where no other row's cards overlap on this screen.
			foreach (int y in new[] { 370, 550, 610, 690 }) Run ("tap 100 " + y);
			Run ("tap " + At ("over"));
			Run ("frames 2");
			// The four picks must pay at least 5 coins, and over must close the cards and remove
			// the bag.
			Assert.True (save.goldcoin >= gold + 5);
			Assert.True (bag == null);
		}

		[Fact]
		public void A_firecracker_beside_hidden_blocks_reveals_a_chest_and_a_heater_that_fires_when_tapped ()
		{
			Play (13);
			Run ("tap " + At ("baozhu"));
			// The firecracker goes at (-20, 20); 1.5 s later the hidden blocks are gone, leaving a
			// chest, a heater and a count of 2.
			Run (Tap (new Vector3 (-20, 20, 0)));
			Run ("wait 1.5");
			Assert.Null (Find<YinCang> ());
			Assert.NotNull (Find<baoxiang> ());
			nuanqi heater = Find<nuanqi> ();
			Assert.Equal (2, guan013.yincangamt);
			Run (Tap (heater.transform.position));
			Run ("wait 0.5");
			Assert.True (heater.IsOpen);
			// Tapping the heater opens it and spawns a nuanqiKill clone.
			Assert.Contains (Engine.Objects, o => o.name == "nuanqiKill(Clone)");
		}

		[Fact]
		public void The_electric_beam_revealed_in_level_28_halves_the_health_of_a_mouse_crossing_it ()
		{
			Play (28);
			Run ("tap " + At ("baozhu"));
			Run (Tap (new Vector3 (-20, 20, 0)));
			Run ("wait 1.5");
			Assert.NotNull (Find<dian> ());
			Assert.Equal (1, guan028.Dianamt);
			// The mouse picked is on the y = 20 row left of -30, and it is then followed in
			// 5-frame steps, up to 100 of them, until x reaches -18.
			BaseGuaiWu mouse = Engine.Objects.Select (o => o.GetComponent<BaseGuaiWu> ()).First (m => m != null && m.transform.position.y == 20 && m.transform.position.x < -30);
			float health = mouse.xueLiang;
			for (int i = 0; i < 100 && mouse.transform.position.x < -18; i++) Run ("frames 5");
			Assert.Equal (health / 2, mouse.xueLiang);
		}

		[Fact]
		public void A_bonus_critter_tapped_in_time_pays_its_coin_and_level_12_counts_it ()
		{
			Play (12);
			xiaohei critter = Until<xiaohei> ();
			int before = save.goldcoin;
			Run (Tap (critter.transform.position));
			Run ("frames 1");
			Assert.True (critter == null);
			GameObject coin = Engine.Objects.Single (o => o.GetComponent<jb> () != null);
			Run ("wait 4");
			// The coin's value comes from its name, with two leading and seven trailing characters
			// dropped, so jb5(Clone) would give 5. After 4 s that amount must be added to gold,
			// and level 12 counts one critter.
			Assert.Equal (before + int.Parse (coin.name.Substring (2, coin.name.Length - 9)), save.goldcoin);
			Assert.Equal (1, guan012.xiaoheiamt);
		}
	}
}
