/*
 * Plays levels through the harness and checks what the player sees and what is saved. Each test
 * seeds saved keys with Start, opens or drives a level with Run commands (wait, frames, tap,
 * press, key), then reads panel positions, mice, static level fields and saved keys. A panel
 * counts as shown when its position, or just its x, is zero. The text Run returns is searched for
 * lines such as "scene 16 loaded". Static fields such as killAMT, boCiIndex and isChuguai carry
 * level state between frames, so the tests read and set them directly.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>Levels 1..70 as the player builds them: start, waves, the road, winning and losing.</summary>
	public class LevelTests : Harness
	{
		/// <summary>
		/// Returns the named object's position; the tests treat zero as that panel being on screen.
		/// </summary>
		static Vector3 Panel (string name) { return Object (name).transform.position; }

		[Fact]
		public void Starting_a_level_takes_5_stamina_and_sends_the_first_wave_or_goes_back_without_it ()
		{
			// Seeded with 12, and starting the level takes 5, so 7 must be saved afterwards.
			Start (("TiLi", 12));
			Run ("level 16");
			Assert.Equal (Vector3.zero, Panel ("renwuban"));
			Run ("press guan016.ONStart");
			Run ("wait 2");
			Assert.Equal ("7", Saved ("TiLi"));
			Assert.NotEqual (Vector3.zero, Panel ("renwuban"));
			Assert.NotEmpty (Mice ());
			// With only 4 the level cannot be started, so Open reports scene 0 being loaded
			// instead of level 16.
			Start (("TiLi", 4));
			Assert.Contains ("scene 0 loaded", Open (16));
		}

		[Fact]
		public void Each_hole_sends_its_wave_one_mouse_at_a_time_at_the_speed_and_health_of_its_wave_text ()
		{
			// guan016.txt, wave 0: hole 1 sends 4 huangshu 1.5 s apart, hole 2 sends 2 huangshu 3 s apart; speed 8, health 10.
			// Read the same on a device whose language writes decimals with a comma.
			CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
			Start (("TiLi", 30));
			Open (16);
			Run ("frames 1");
			// The first mouse is picked by its y of 20, hole 1's row, and Single also requires
			// that only one mouse is on that row after one frame.
			BaseGuaiWu first = Assert.Single (Mice (), m => m.transform.position.y == 20);
			float x = first.transform.position.x;
			Run ("wait 1");
			// At speed 8 it should move about 8 units in one second; the 0.5 tolerance absorbs
			// frame timing.
			Assert.Equal (x + 8, first.transform.position.x, 0.5);
			Run ("wait 5");
			// With 1.5 s and 3 s gaps, both holes have emptied by this point, so 4 + 2 = 6 mice,
			// and the enemy list must match what is on screen.
			Assert.Equal (6, Mice ().Length);
			Assert.Equal (6, GameManager.Instance.m_EnemyList.Count);
			Assert.All (Mice (), m => Assert.Equal (10, m.xueLiang));
		}

		[Fact]
		public void Between_waves_a_hole_button_calls_the_next_wave_early ()
		{
			Start (("TiLi", 30));
			Open (16);
			// After 7 s wave 0 has finished, spawning is off and the index already points at wave
			// 1.
			Run ("wait 7");
			Assert.False (BaseGuaiWu.isChuguai);
			Assert.Equal (1, BaseController.boCiIndex);
			Run ("tap " + At ("LOut"));
			Assert.True (BaseGuaiWu.isChuguai);
			Run ("wait 1");
			// More than wave 0's 6 mice proves the tap started wave 1 at once.
			Assert.True (Mice ().Length > 6);
		}

		[Fact]
		public void Mice_turn_on_the_tagged_tiles_and_the_granary_takes_a_life_each ()
		{
			Start (("TiLi", 30));
			Open (16);
			Run ("wait 14");
			// One mouse must be heading down the x = 0 column and another heading right along y =
			// -20, so both tagged turns have been taken.
			Assert.Contains (Mice (), m => m.transform.position.x == 0 && m.transform.position.y > -20 && m.currentFangXiang == Vector3.down);
			Assert.Contains (Mice (), m => m.transform.position.y == -20 && m.transform.position.x > 0 && m.currentFangXiang == Vector3.right);
			Run ("wait 20");
			// Some lives are gone but not all, so mice have reached the granary within 34 s.
			Assert.InRange (save.life, 1, 9);
		}

		[Fact]
		public void Left_alone_the_level_is_lost_and_replay_loads_it_again ()
		{
			Start (("TiLi", 30));
			Open (16);
			// With nothing placed, 90 s is enough for the mice to use up every life.
			Run ("wait 90");
			Assert.Equal (0, Panel ("Failure").x);
			// Replay must reload scene 16, and ShangJi must return to scene 0; the replay text
			// doubles as the failure message.
			string replay = Run ("press guan016.ONRePlay");
			Assert.True (replay.Contains ("scene 16 loaded"), replay);
			Assert.Contains ("scene 0 loaded", Run ("press guan016.ONShangJi"));
		}

		[Fact]
		public void Winning_with_lives_left_grades_the_stars_saves_them_once_and_the_map_shows_them ()
		{
			Start (("TiLi", 30), ("s16", 1));
			Open (16);
			// With 30 lives left the grade is 3, replacing the seeded 1, and after the map reloads
			// two frames later CustomStars.s16 reads the same 3.
			save.life = 30;
			Run ("wait 120");
			Assert.Equal (0, Panel ("renwuOK").x);
			Assert.Equal ("3", Saved ("s16"));
			Assert.Equal ("30", Saved ("TiLi"));
			Run ("press guan016.ONShangJi");
			Run ("frames 2");
			Assert.Equal (3, CustomStars.s16);
		}

		[Fact]
		public void A_timed_level_runs_its_clock_out_and_grades_the_kills ()
		{
			Start (("TiLi", 30));
			Open (10);
			save.life = 1000;
			Run ("wait 120");
			// At 120 s level 10's clock is still running, so no failure yet; by 245 s it has
			// ended, and which panel shows depends on reaching 250 kills.
			Assert.NotEqual (0, Panel ("Failure").x);
			Run ("wait 125");
			Assert.True (guan010.killAMT > 0);
			Assert.Equal (0, Panel (guan010.killAMT < 250 ? "Failure" : "renwuOK").x);
			// One kill short of level 15's first star, counted up to its clock's last frame, is a failure.
			Start (("TiLi", 30));
			Open (15);
			save.life = 1000;
			Run ("wait 279");
			// The loop re-pins killAMT to 349 every frame so that kills counted during play cannot
			// raise it. It stops once either panel reaches x = 0, after at most 100 frames.
			for (int i = 0; i < 100 && Panel ("Failure").x != 0 && Panel ("renwuOK").x != 0; i++) {
				guan015.killAMT = 349;
				Run ("frames 1");
			}
			Assert.Equal (0, Panel ("Failure").x);
		}

		[Fact]
		public void Escape_pauses_the_mice_and_resume_lets_them_walk_on ()
		{
			Start (("TiLi", 30));
			Open (16);
			Run ("wait 3");
			Run ("key Escape");
			Assert.Equal (Vector3.zero, Panel ("zanting"));
			Vector3 before = Mice () [0].transform.position;
			Run ("wait 2");
			Assert.Equal (before, Mice () [0].transform.position);
			Run ("press guan016.ONjixu");
			Run ("wait 1");
			Assert.NotEqual (before, Mice () [0].transform.position);
		}

		[Fact]
		public void The_hammer_hits_the_tapped_mouse_for_10_its_coin_pays_2_then_it_cools_down ()
		{
			Start (("TiLi", 30));
			Open (16);
			Run ("wait 3");
			Run ("tap " + At ("chuiOK"));
			BaseGuaiWu mouse = Mice () [0];
			Run (Tap (mouse.transform.position));
			Run ("frames 2");
			Assert.True (mouse == null);
			// The coin is looked up while it still exists: 60 is the count before it is collected
			// and 62 after, so it pays 2.
			jb coin = Find<jb> ();
			Assert.Equal ("60", Object ("UIPublic").GetComponent<UIPublic> ().jinbi.text);
			while (coin != null) Run ("frames 1");
			Run ("frames 1");
			Assert.Equal ("62", Object ("UIPublic").GetComponent<UIPublic> ().jinbi.text);
			Run ("wait 5");
			// Five seconds on, the hammer button is still not drawn, because it is cooling down.
			Assert.DoesNotContain (GUI.Draws, d => d.style == "chuiOK");
		}

		/// <summary>Level 4 played to its end with six clip traps on the joined road, and two slowing puddles if asked.</summary>
		static string Level4 (bool puddles)
		{
			// Builds on whatever Start seeded, so callers seed TiLi before calling.
			Open (4);
			if (puddles)
				foreach (int x in new[] { -80, -70 }) {
					Run ("tap " + At ("jiansu"));
					Run (Tap (new Vector3 (x, 20, 0)));
				}
			// Three traps go down the x = 0 column and three along the y = -20 row after the turn.
			foreach (Vector3 at in new[] { new Vector3 (0, 10, 0), new Vector3 (0, 0, 0), new Vector3 (0, -10, 0), new Vector3 (10, -20, 0), new Vector3 (20, -20, 0), new Vector3 (30, -20, 0) }) {
				Run ("tap " + At ("jiazi"));
				Run (Tap (at));
			}
			Run ("wait 120");
			// Ending on 10 lives in both runs means the only difference left to grade is the
			// puddles.
			Assert.Equal ("10", Object ("UIPublic").GetComponent<UIPublic> ().life.text);
			return Saved ("s4");
		}

		[Fact]
		public void An_objective_level_gives_its_third_star_only_for_its_own_goal ()
		{
			Start (("TiLi", 30));
			// The same road without puddles saves 2 stars for s4, and with them 3.
			Assert.Equal ("2", Level4 (false));
			Start (("TiLi", 30));
			Assert.Equal ("3", Level4 (true));
		}

		[Fact]
		public void The_hammer_panel_gives_a_trial_of_the_next_rank_and_sells_the_upgrade_for_100_gems ()
		{
			Start (("TiLi", 30), ("zs", 100));
			Open (41);
			Run ("wait 3");
			// The top edge of the rank-up button, clear of the hammer button it overlaps.
			Rect up = GUI.Draws.First (d => d.style == "dachuiUP").rect;
			Run ("tap " + (up.x + up.width / 2) + " " + (up.y + 5));
			Assert.Equal (Vector3.zero, Panel ("RankUP"));
			// Onshishi hides the rank-up panel and starts the trial, after which a single tap
			// kills a huangshu with more than 20 health.
			Run ("press DaChuiShengJi.Onshishi");
			Assert.NotEqual (Vector3.zero, Panel ("RankUP"));
			Run ("tap " + At ("chuiOK"));
			huangshu mouse = Mice ().OfType<huangshu> ().First ();
			Assert.True (mouse.xueLiang > 20);
			Run (Tap (mouse.transform.position));
			Run ("frames 2");
			Assert.True (mouse == null);
			// The upgrade spends all 100 seeded zs, so the second rank-up finds none, brings up
			// the hint panel and leaves the rank at 2.
			Run ("press DaChuiShengJi.ONRankUP1");
			Assert.Equal ("2", Saved ("DaChuiRank"));
			Assert.Equal ("0", Saved ("zs"));
			Run ("press DaChuiShengJi.ONRankUP2");
			Assert.Equal (Vector3.zero, Panel ("TiShiBan"));
			Assert.Equal (2, save.DaChuiRank);
		}
	}
}
