using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The build: a spawner reads its wave text and sends its mice out, and they walk.</summary>
	public class SpawnerTests : Harness
	{
		[Fact]
		public void A_spawner_sends_its_wave_out_one_mouse_at_a_time_and_they_walk ()
		{
			Engine.Reset ();
			PlayerPrefs.FilePath = prefs;
			string folder = Directory.CreateTempSubdirectory ().FullName;
			File.WriteAllText (Path.Combine (folder, "waves.txt"), "0,3?100,3,0.5,10,5");
			Resources.Folder = folder;
			Player.Wiring w = new Player.Wiring ();
			w.Object ("sound", Vector3.zero, typeof (audio00));
			w.Object ("GameManager", Vector3.zero, typeof (GameManager));
			BaseController spawner = w.Object ("dong1", new Vector3 (-50, 0, 0), typeof (BaseController)).GetComponent<BaseController> ();
			spawner.guai = new BaseGuaiWu[] { w.PrefabOf<huangshu> () };
			spawner.peiZhiPath = "waves";
			BaseGuaiWu.isChuguai = true;

			Engine.Frame ();
			Engine.Frame ();
			Assert.Single (Engine.Objects, o => o.GetComponent<huangshu> () != null);
			for (int i = 0; i < 60; i++) Engine.Frame ();
			huangshu[] mice = Engine.Objects.Select (o => o.GetComponent<huangshu> ()).Where (m => m != null).ToArray ();
			Assert.Equal (3, mice.Length);
			Assert.Equal (3, GameManager.Instance.m_EnemyList.Count);
			Assert.InRange (mice [0].transform.position.x, -50 + 10 * 1.1f, -50 + 10 * 1.3f);
			Assert.Equal (5, mice [0].xueLiang);
			Assert.True (BaseController.isOver);
		}
	}
}
