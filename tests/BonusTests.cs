/*
 * Runs level 16 past the one-minute mark twice. With a local game server on port 18093, named
 * through GAME_SERVER, a tap on the bonus icon adds 500 gold and leaves a count of 1. With no
 * server, the count stays at 3 and no bonus icon is drawn.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The online bonus in a level, with the server stand-in and without a server.</summary>
	public class BonusTests : Harness
	{
		static bool Icon (params string[] names) { return GUI.Draws.Any (d => names.Contains (d.text)); }

		[Fact]
		public void A_claim_after_sixty_seconds_drops_the_prize_of_500_gold ()
		{
			GameServer.Server server = new GameServer.Server (18093);
			Environment.SetEnvironmentVariable ("GAME_SERVER", "http://127.0.0.1:18093");
			try {
				Start (("TiLi", 30));
				Run ("level 16");
				Run ("wait 63");
				Assert.True (Icon ("jiangS", "jiangL"));
				int gold = save.goldcoin;
				Run ("tap " + At (Icon ("jiangS") ? "jiangS" : "jiangL"));
				Run ("wait 1");
				Assert.Equal (gold + 500, save.goldcoin);
				Assert.Equal (1, bonus.count);
			} finally {
				// The variable is cleared even when an assert fails, so later tests run with no
				// server.
				Environment.SetEnvironmentVariable ("GAME_SERVER", null);
				server.Stop ();
			}
		}

		[Fact]
		public void With_no_server_the_bonus_is_off ()
		{
			Start (("TiLi", 30));
			Run ("level 16");
			Run ("wait 63");
			Assert.Equal (3, bonus.count);
			Assert.False (Icon ("jiangtou", "jiangS", "jiangL"));
		}
	}
}
