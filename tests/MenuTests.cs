/*
 * Drives scene 0, the menu and the level map, through pressed handlers, taps, a swipe and keys,
 * checking shown texts, panel positions and saved keys. Text reads a wired UI text by its name.
 * Panels open at position zero, and closing sends each to an off-screen position that the tests
 * pin. Calling Player.Program.Start again over the same prefs checks that values survive a
 * restart.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	/// <summary>Scene 0, the menu and the level map, as the player builds and drives it.</summary>
	public class MenuTests : Harness
	{
		static string Text (string name) { return Player.Scenes.Wiring.Texts.First (t => t.name == name).text.text; }
		static Vector3 Panel (string name) { return Object (name).transform.position; }

		[Fact]
		public void Launch_shows_the_saved_gems_stamina_and_stars_again_after_a_restart ()
		{
			// s1's 3 plus s2's 2 gives the star total "5/".
			Start (("zs", 120), ("TiLi", 17), ("s1", 3), ("s2", 2));
			Run ("frames 2");
			Assert.Equal ("120", Text ("startUI.ZS"));
			Assert.Equal ("17/30", Text ("startUI.tili"));
			Assert.StartsWith ("5/", Text ("startUI.star"));
			// BuyZS adds 30 to the 120, and the restart over the same prefs must still show 150.
			Run ("press startUI.BuyZS");
			Player.Program.Start (prefs);
			Run ("frames 2");
			Assert.Equal ("150", Text ("startUI.ZS"));
			Assert.Contains (GUI.Draws, d => d.kind == "texture" && d.text == "star3");
		}

		[Fact]
		public void Stamina_under_30_counts_down_and_gains_a_point_that_is_saved ()
		{
			Start (("TiLi", 28));
			Run ("wait 10");
			// One point every 300 s: 10 s in leaves 04:50, and another 291 s passes the 300 s
			// mark, raising 28 to 29 and saving it.
			Assert.Equal ("04:50后+1", Text ("startUI.tili2"));
			Run ("wait 291");
			Assert.Equal ("29/30", Text ("startUI.tili"));
			Assert.Equal ("29", Saved ("TiLi"));
		}

		[Fact]
		public void The_map_pages_move_by_201_with_the_arrows_and_a_swipe ()
		{
			Start (("s1", 1));
			// Each page is 201 units. The left arrow moves the map to -201, a 600-pixel leftward
			// swipe moves it to -402, and the right arrow brings it back to -201.
			Run ("press background.ONleft");
			Run ("wait 1");
			Assert.Equal (-201, Object ("background").transform.position.x, 1);
			Assert.Equal (1f, Find<background> ().f02.color.a);
			Run ("swipe 900 300 300 300");
			Run ("wait 1");
			Assert.Equal (-402, Object ("background").transform.position.x, 1);
			Run ("press background.ONright");
			Run ("wait 1");
			Assert.Equal (-201, Object ("background").transform.position.x, 1);
		}

		[Fact]
		public void A_level_button_opens_the_level_only_with_more_than_4_stamina ()
		{
			Start (("TiLi", 4), ("s1", 1), ("TiLiBao5", 1));
			Run ("frames 1");
			Assert.DoesNotContain (GUI.Draws, d => d.kind == "label" && d.text == "3");
			// 4 is not more than 4, so the tap opens the JiaTL panel and scene 0 stays loaded; a 5
			// pack then raises TiLi to 9, and level 2 opens.
			Run ("tap " + At ("1"));
			Assert.Equal (Vector3.zero, Panel ("JiaTL"));
			Assert.Equal (0, Application.loadedLevel);
			Run ("press startUI.ONJiaTLClose");
			Run ("press startUI.ONJiaTL5");
			Assert.Contains ("scene 2 loaded", Run ("tap " + At ("2")));
		}

		[Fact]
		public void Stamina_packs_add_1_2_and_5_and_are_spent ()
		{
			Start (("TiLi", 10), ("TiLiBao1", 1), ("TiLiBao2", 1), ("TiLiBao5", 2));
			// 10 + 1 + 2 + 5 = 18. This leaves no TiLiBao2 and one of the two TiLiBao5, and
			// pressing ONJiaTL3 again reports TiLiShiYong2 off and adds nothing.
			Run ("press startUI.ONJiaTL1");
			Run ("press startUI.ONJiaTL3");
			Run ("press startUI.ONJiaTL5");
			Assert.Equal ("18", Saved ("TiLi"));
			Assert.Equal ("0", Saved ("TiLiBao2"));
			Assert.Equal ("1", Saved ("TiLiBao5"));
			Assert.Contains ("TiLiShiYong2 is off", Run ("press startUI.ONJiaTL3"));
			Assert.Equal ("18", Saved ("TiLi"));
		}

		[Fact]
		public void Paying_for_a_star_page_is_never_answered_so_it_stays_locked_until_the_success_call ()
		{
			Start (("s10", 1));
			Run ("press startUI.OnPayWX");
			Run ("wait 1");
			// The pay request is only recorded; jiesuoS2 stays unset until OnjiesuoSuccess is
			// called directly.
			Assert.Equal ("pay 6 600", AndroidJavaObject.Requests.Last ());
			Assert.False (PlayerPrefs.HasKey ("jiesuoS2"));
			Find<startUI> ().OnjiesuoSuccess ("");
			Assert.Equal ("1", Saved ("jiesuoS2"));
		}

		[Fact]
		public void The_hammer_upgrade_costs_100_gems_and_with_too_few_the_hint_comes_up ()
		{
			Start (("zs", 150));
			// 150 - 100 leaves 50, too few for the next rank, so ONRankUP2 brings up TiShiBan and
			// the rank stays 2.
			Run ("press startUI.ONRankUP1");
			Assert.Equal ("2", Saved ("DaChuiRank"));
			Assert.Equal ("50", Saved ("zs"));
			Run ("press startUI.ONRankUP2");
			Assert.Equal (Vector3.zero, Panel ("TiShiBan"));
			Assert.Equal ("2", Saved ("DaChuiRank"));
		}

		[Fact]
		public void The_shop_sells_stamina_packs_for_gems_but_money_products_stay_unpaid ()
		{
			Start (("zs", 100));
			Run ("press startUI.ONShopOpen");
			Assert.Equal (Vector3.zero, Panel ("Shop"));
			Run ("press Shop.OnPayWX");
			Assert.Equal ("100", Saved ("zs"));
			// OnPayWX leaves zs at 100, while one pack added with PlusTLB1 and bought costs 3,
			// leaving 97.
			Run ("press Shop.PlusTLB1");
			Run ("press Shop.BuyTLB1");
			Assert.Equal ("1", Saved ("TiLiBao1"));
			Assert.Equal ("97", Saved ("zs"));
		}

		[Fact]
		public void Each_panel_leaves_the_screen_on_its_own_close ()
		{
			Start (("s10", 1));
			Run ("frames 1");
			// Level 11's button is tapped before ONJieSuoStarClose, which must leave JieSuoBan at
			// y -12000; Shop and TiShiBan close to x -3000, the latter also from inside level 16.
			Run ("tap " + At ("11"));
			Run ("press startUI.ONJieSuoStarClose");
			Assert.Equal (new Vector3 (0, -12000, 0), Panel ("JieSuoBan"));
			Run ("press startUI.ONShopOpen");
			Run ("press Shop.ONShopClose");
			Assert.Equal (new Vector3 (-3000, 0, 0), Panel ("Shop"));
			Run ("press startUI.ONRankUP1");
			Run ("press Shop.TiShiClose");
			Assert.Equal (new Vector3 (-3000, 0, 0), Panel ("TiShiBan"));
			Start (("TiLi", 30));
			Open (16);
			Run ("press DaChuiShengJi.Onshishi");
			Run ("press DaChuiShengJi.ONRankUP1");
			Run ("press Shop.TiShiClose");
			Assert.Equal (new Vector3 (-3000, 0, 0), Panel ("TiShiBan"));
		}

		[Fact]
		public void Escape_asks_to_quit_continue_closes_it_and_quit_ends ()
		{
			Start ();
			// Escape brings QuitTiShiBan to zero, ONContinue moves it away, and ONQuit's output
			// must include the Application.Quit call.
			Run ("key Escape");
			Assert.Equal (Vector3.zero, Panel ("QuitTiShiBan"));
			Run ("press startUI.ONContinue");
			Assert.NotEqual (Vector3.zero, Panel ("QuitTiShiBan"));
			Assert.Contains ("Application.Quit", Run ("press startUI.ONQuit"));
		}
	}
}
