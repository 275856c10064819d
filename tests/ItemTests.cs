using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The firecracker, the SZS card and the earth blocks, with the game's own mice.</summary>
	public class ItemTests : Harness
	{
		static BaseGuaiWu[] Mice () { return Engine.Objects.Select (o => o.GetComponent<BaseGuaiWu> ()).Where (m => m != null).ToArray (); }
		static string Tap (float x, float y)
		{
			Vector3 p = Camera.main.WorldToScreenPoint (new Vector3 (x, y, 0));
			return "tap " + p.x + " " + (Screen.height - p.y);
		}
		/// <summary>Level 16 started, with its first mouse out of hole 1.</summary>
		static BaseGuaiWu Playing ()
		{
			Run ("level 16");
			Run ("press guan016.ONStart");
			Run ("wait 1");
			return Mice ().First (m => m.transform.position.y == 20);
		}

		[Fact]
		public void A_firecracker_costs_25_gold_and_its_burst_takes_the_health_of_a_mouse_inside ()
		{
			Start (("TiLi", 30));
			BaseGuaiWu mouse = Playing ();
			Run ("tap " + At ("baozhu"));
			float ahead = Mathf10 (mouse.transform.position.x + 8);
			Run (Tap (ahead, 20));
			Assert.Equal (35, save.goldcoin);
			Assert.Single (Engine.Objects, o => o.GetComponent<baozhu> () != null);
			Run ("wait 1.2");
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
			Assert.Equal ("5", Saved ("zs"));
			Run ("wait 1");
			Assert.True (mouse == null);
		}

		[Fact]
		public void A_digging_mouse_stops_at_an_earth_block_wears_it_down_and_walks_on ()
		{
			Start (("TiLi", 30));
			Playing ();
			GameObject block = new GameObject ("tukuai");
			block.tag = "tukuai";
			block.transform.position = new Vector3 (-60, 20, 1);
			block.AddComponent<Collider> ().size = new Vector3 (2, 2, 1);
			block.AddComponent<tukuai> ();
			WaDongShu mouse = (WaDongShu)UnityEngine.Object.Instantiate (Player.Scenes.Wiring.PrefabOf<WaDongShu> (), new Vector3 (-80, 20, 0), Quaternion.identity);
			mouse.speed = 8;
			mouse.xueLiang = 100;
			mouse.currentFangXiang = Vector3.right;
			Run ("wait 3");
			Assert.Equal (BaseGuaiWu.State.pohuai, mouse.state);
			float stopped = mouse.transform.position.x;
			Run ("wait 3");
			Assert.True (block == null);
			Assert.True (mouse.transform.position.x > stopped + 4);
		}
	}
}
