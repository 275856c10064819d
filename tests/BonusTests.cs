using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>G16: the online bonus in a level, with the server stand-in and without a server.</summary>
	public class BonusTests : Harness
	{
		static bool Icon (params string[] names) { return GUI.Draws.Any (d => names.Contains (d.text)); }

		[Fact]
		public void AClaimAfterSixtySecondsDropsThePrizeOf500Gold ()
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
				Environment.SetEnvironmentVariable ("GAME_SERVER", null);
				server.Stop ();
			}
		}

		[Fact]
		public void WithNoServerTheBonusIsOff ()
		{
			Start (("TiLi", 30));
			Run ("level 16");
			Run ("wait 63");
			Assert.Equal (3, bonus.count);
			Assert.False (Icon ("jiangtou", "jiangS", "jiangL"));
		}
	}
}
