// The player's scene builder: Unity's scene data does not exist, so each scene is built here in
// code, in the plainest form that runs its jobs. Application.LoadLevel(n) calls Build(n).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
	public static class Scenes
	{
		/// <summary>The placeholders of the scene now loaded.</summary>
		public static Wiring Wiring = new Wiring ();

		public static void Build (int n)
		{
			Wiring = new Wiring ();
			Resources.Register ("GameGlobal", Wiring.Prefab ("GameGlobal", typeof (GameGlobal)));
			if (n == 0) Menu ();
			else if (n >= 1 && n <= 70) Level (n);
			else if (n == 71) Lottery ();
			else if (n == 72) Challenge ();
		}

		/// <summary>The uGUI buttons the scenes wire to a script's method ("Script.Method" to the script's Button field); a switched-off one sends no click.</summary>
		public static readonly Dictionary<string, string> Buttons = new Dictionary<string, string> {
			["startUI.ONJiaTL1"] = "TiLiShiYong1", ["startUI.ONJiaTL3"] = "TiLiShiYong2", ["startUI.ONJiaTL5"] = "TiLiShiYong3",
			["startUI.ONRankUP1"] = "UP1", ["startUI.ONRankUP2"] = "UP2",
			["DaChuiShengJi.ONRankUP1"] = "UP1", ["DaChuiShengJi.ONRankUP2"] = "UP2", ["DaChuiShengJi.Onshishi"] = "shishi",
			["UIPublic.ONkuaibo"] = "kuaiboOn", ["UIPublic.ONkuaiboOff"] = "kuaiboOff", ["UIPublic.ONzanting"] = "zantingON", ["UIPublic.ONplay"] = "play",
		};

		/// <summary>What the player adds when scene n is loaded.</summary>
		public static string Note (int n)
		{
			return n >= 0 && n <= 72 ? "" : ": that scene is not built by the player yet";
		}

		static GameObject Common (params Type[] cameraScripts)
		{
			GameObject camera = Wiring.Object ("Main Camera", new Vector3 (0, 0, -10), cameraScripts);
			camera.tag = "MainCamera";
			camera.AddComponent<Camera> ();
			Wiring.Object ("sound", Vector3.zero, typeof (audio00));
			Wiring.Object ("save", Vector3.zero, typeof (save));
			return camera;
		}

		/// <summary>Scene 0: the menu and the level map of five pages, 14 levels a page.</summary>
		static void Menu ()
		{
			Common ();
			Wiring.Same ("JieSuoBan", "startUI.JieSuoStarBan");
			Wiring.Same ("TiShiBan", "Shop.TiShi");
			GameObject shop = new GameObject ("Shop");
			shop.transform.position = new Vector3 (0, -12000, 0);
			Wiring.Preset ["startUI.Shop"] = Wiring.Preset ["Shop.ShopBan"] = shop;
			Wiring.Add (shop, true, typeof (Shop));
			Wiring.Object ("startUI", Vector3.zero, typeof (startUI));
			Wiring.Object ("CustomStars", Vector3.zero, typeof (CustomStars));
			GameObject size = new GameObject ("UISize");
			size.AddComponent<RectTransform> ();
			Wiring.Add (size, true, typeof (UISize));
			size.GetComponent<UISize> ().state = UISize.State.ButtonSizeCJ;
			GameObject map = Wiring.Object ("background", Vector3.zero, typeof (background));
			Transform[] cust = new Transform[71];
			for (int i = 0; i < cust.Length; i++) {
				int page = Math.Max (i - 1, 0) / 14, slot = Math.Max (i - 1, 0) % 14;
				GameObject anchor = new GameObject ("cust" + i);
				anchor.transform.position = new Vector3 (201 * page - 75 + slot % 7 * 25, 20 - slot / 7 * 40, 0);
				anchor.transform.parent = map.transform;
				cust [i] = anchor.transform;
			}
			map.GetComponent<background> ().cust = cust;
			map.GetComponent<background> ().clickPOS = Wiring.Object ("clickPOS", Vector3.zero, typeof (clickPOS));
		}

		/// <summary>Scene 71: the lottery, its controller and three reels.</summary>
		static void Lottery ()
		{
			Common ();
			Wiring.Object ("Lottery", Vector3.zero, typeof (global::Lottery));
			for (int i = 0; i < 3; i++) Wiring.Object ("SBGunLun" + (i + 1), new Vector3 (-30 + 30 * i, 0, 0), typeof (SBGunLun));
		}

		/// <summary>The mouse scripts in wave-id order: id 100 spawns guai[0], 200 guai[1], and so on.</summary>
		public static readonly Type[] Mice = {
			typeof (huangshu), typeof (heishu), typeof (baishu), typeof (mushu), typeof (xiaoshu),
			typeof (yanshu), typeof (zhizhu), typeof (xiezi), typeof (chanchu), typeof (DunPaiShu), typeof (WaDongShu),
			typeof (DiShu), typeof (SB), typeof (Bmushu), typeof (Bmushu02), typeof (Bmushu03), typeof (baishu02),
			typeof (chanchu02), typeof (xiezi02), typeof (yanshu02), typeof (zhizhu02), typeof (SS01),
		};

		/// <summary>
		/// Scenes 1..70, one plain layout for every level: two holes, a road of tiles (z = 1, named
		/// TD and the ways they lead, tagged with the turn they make) to the granary, tower pads
		/// (TDW), and the map edge (Destroy, tagged dangban, where thrown and fired things stop) around the screen.
		/// </summary>
		static void Level (int n)
		{
			string waves = "guan" + n.ToString ("000");
			Coins ();
			// The card each intro level hands out, flying to the card bar.
			Wiring.Preset ["guan024.szsCard"] = Wiring.Prefab ("szsCard", typeof (szscard));
			Wiring.Preset ["guan036.qpsCard"] = Wiring.Prefab ("qpsCard", typeof (qpscard));
			Wiring.Preset ["guan049.CSCard"] = Wiring.Prefab ("CSCard", typeof (CScard));
			Wiring.Preset ["guan009.jxscard"] = Wiring.Prefab ("jxscard", typeof (jxscard));
			Wiring.Preset ["xiaoheiController.xiaohei"] = Wiring.Prefab ("xiaohei", typeof (xiaohei));
			Wiring.Preset ["guan011.xiaoheiController"] = Wiring.Prefab ("xiaoheiController", typeof (xiaoheiController));
			Wiring.Preset ["guan011.xiaohei1"] = Wiring.Prefab ("xiaohei1", typeof (xiaohei1));
			Field (waves, Type.GetType (waves + ", Game"));
			Extras (n);
			Wiring.Preset ["bonus.jiangbao"] = Wiring.Prefab ("jiangbao", typeof (jiangbaodes));
			Wiring.Object ("bonus", Vector3.zero, typeof (bonusStart), typeof (bonus));
			Wiring.Object ("CustomStars", Vector3.zero, typeof (CustomStars));
		}

		/// <summary>Scene 72, the challenge mode: the level layout run by guanTiaoZhan, its item offers (slot codes 1..10) and the card-draw board (reward kinds 1..4).</summary>
		static void Challenge ()
		{
			Coins ();
			Wiring.Same ("TZCG", "TZCJ01.chenggongban");
			Field ("guanTiaoZhan", typeof (guanTiaoZhan)).GetComponent<guanTiaoZhan> ().cards = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
			Wiring.Object ("TZCJ01", Vector3.zero, typeof (TZCJ01)).GetComponent<TZCJ01> ().cards = new[] { 1, 2, 3, 4 };
		}

		/// <summary>What every level holds: the item bar, the road, the holes reading this wave text, and the level's controller.</summary>
		static GameObject Field (string waves, Type controller)
		{
			Items ();
			Wiring.Same ("TiShiBan", "Shop.TiShi");
			GameObject shop = Wiring.Object ("shop", new Vector3 (5000, 0, 0), typeof (Shop));
			Wiring.Panels.Add (shop);
			Wiring.Preset ["shop"] = shop;
			Common (typeof (UIdaoju));
			Wiring.Object ("GameManager", Vector3.zero, typeof (GameManager));
			Wiring.Object ("UIPublic", Vector3.zero, typeof (UIPublic));
			Wiring.Object ("DaChuiShengJi", Vector3.zero, typeof (DaChuiShengJi));
			Wiring.Object ("ChuanSongOut", new Vector3 (-90, 20, 0), typeof (ChuanSongOut)).tag = "right";
			Wiring.Object ("dianF", new Vector3 (0, 5000, 0));
			Road ();
			Drops ();
			BaseGuaiWu[] guai = Array.ConvertAll (Mice, Mouse);
			GameObject dong1 = Spawner ("dong1", new Vector3 (-95, 20, 0), 0, 0, guai, waves);
			GameObject dong2 = Spawner ("dong2", new Vector3 (0, 52, 0), 3, 1, guai, waves);
			Wiring.Preset ["dong1"] = dong1.transform;
			Wiring.Preset ["dong2"] = dong2.transform;
			Wiring.Preset ["dong3"] = dong1.transform;
			Wiring.Preset ["dong4"] = dong2.transform;
			return Wiring.Object (waves, Vector3.zero, controller);
		}

		/// <summary>The dropped coins by field name, each worth the number in its name; a plain one (a kill's, the boss's) is worth 2.</summary>
		static void Coins ()
		{
			foreach (string name in new[] { "JB", "JBbaoji", "JBa", "JBb", "JBc", "JB15", "JB30", "jb5", "jb10", "jb20", "jb30", "jb40", "jb50", "jb60" }) {
				GameObject coin = Wiring.Prefab (name, typeof (jb));
				coin.GetComponent<jb> ().jinbi = int.TryParse (name.Substring (2), out int coins) ? coins : 2;
				Wiring.Preset [name] = coin;
			}
		}

		/// <summary>What the mice spawn and drop: the lucky bag (row values 1..7), the heal and speed-up areas, the shield.</summary>
		static void Drops ()
		{
			baodai bag = Wiring.Prefab ("baodai", typeof (baodai)).GetComponent<baodai> ();
			bag.cards = new[] { 1, 2, 3, 4, 5, 6, 7 };
			Wiring.Preset ["baodai"] = bag.gameObject;
			Made ("chanchu02.liveskill", "liveskill", typeof (speedskill), "liveskill", 30, 30);
			Made ("xiezi02.speedskill", "speedskill", typeof (speedskill), "speedskill", 30, 30);
			Made ("DunPaiShu.dun", "dun", typeof (GuoGai), "dun", 4, 4);
		}

		/// <summary>
		/// The field extras: earth blocks in the levels of the digging mouse (011, 032, 053), the hedgehog hint of 011, the bonus critters of 012 and 013, hidden
		/// blocks beside the road (a chest and a heater) in 013, 014 and 018, and in 028 the two
		/// hidden ends of the electric beam across the road at x = -20 (a firecracker at (-20, 20)
		/// reveals them).
		/// </summary>
		static void Extras (int n)
		{
			if (n == 11) Wiring.Object ("cwts", new Vector3 (0, -60, 0), typeof (cwts));
			if (n == 12 || n == 13) Wiring.Object ("xiaoheiController", Vector3.zero, typeof (xiaoheiController));
			if (n == 13 || n == 14 || n == 18) {
				Wiring.Preset ["YinCang.baoxiang"] = Wiring.Prefab ("baoxiang", typeof (baoxiang));
				GameObject heater = Wiring.Prefab ("nuanqiU", typeof (nuanqi));
				heater.tag = "up";
				Wiring.Preset ["YinCang.nuanqiU"] = heater;
				Hidden (new Vector3 (-20, 30, 1), YinCang.State.baoxiang);
				Hidden (new Vector3 (-20, 10, 1), YinCang.State.nuanqiU);
			}
			if (n == 11 || n == 32 || n == 53) {
				Earth ("tukuai", typeof (tukuai), 30);
				Earth ("tukuaiIsDone", typeof (tukuaiIsDone), 0);
			}
			if (n == 28) {
				Made ("dianZ.dian", "dian", typeof (dian), "dian", 2, 20);
				dianZ start = Wiring.Prefab ("dianZ", typeof (dianZ)).GetComponent<dianZ> ();
				start.pos.position = new Vector3 (0, -10, 0);
				Wiring.Preset ["YinCang.dz"] = start;
				GameObject end = Wiring.Prefab ("dianf");
				end.tag = "dianF";
				Wiring.Preset ["YinCang.dianf"] = end;
				GameObject.Find ("dianF").transform.position = new Vector3 (-20, 10, 0);
				Hidden (new Vector3 (-20, 30, 1), YinCang.State.zheng);
				Hidden (new Vector3 (-20, 10, 1), YinCang.State.fu);
			}
		}

		/// <summary>An earth block on hole 2's road, where the digging mouse comes (z = 0: the placing rays start inside it and pass).</summary>
		static void Earth (string tag, Type script, float y)
		{
			GameObject block = Wiring.Object (tag, new Vector3 (0, y, 0), script);
			block.tag = tag;
			Box (block, 2, 2, 2);
		}

		static void Hidden (Vector3 at, YinCang.State reveals)
		{
			GameObject block = Wiring.Object ("YinCang", at, typeof (YinCang));
			block.GetComponent<YinCang> ().state = reveals;
			Box (block, 4, 4, 40);
		}

		static GameObject Spawner (string name, Vector3 at, int direction, int id, BaseGuaiWu[] guai, string waves)
		{
			GameObject go = Wiring.Object (name, at, typeof (BaseController));
			BaseController c = go.GetComponent<BaseController> ();
			c.guai = guai;
			c.direction = direction;
			c.controllerId = id;
			c.peiZhiPath = waves;
			return go;
		}

		static BaseGuaiWu Mouse (Type type)
		{
			BaseGuaiWu mouse = (BaseGuaiWu)Wiring.PrefabOf (type);
			mouse.tag = type == typeof (mushu) || type == typeof (xiaoshu) || type == typeof (WaDongShu) ? type.Name : type == typeof (SS01) ? "BOSS01" : "shu";
			Box (mouse.gameObject, 2, 2, 20);
			return mouse;
		}

		static void Box (GameObject go, float x, float y, float z)
		{
			Collider c = go.GetComponent<Collider> () ?? go.AddComponent<Collider> ();
			c.size = new Vector3 (x, y, z);
		}

		static GameObject Tile (string name, string tag, float x, float y)
		{
			GameObject tile = new GameObject (name);
			tile.tag = tag;
			tile.transform.position = new Vector3 (x, y, 1);
			Box (tile, 2, 2, 1);
			return tile;
		}

		/// <summary>From dong1 (-95, 20) right to (0, 20), where the road from dong2 (0, 52) joins; down to (0, -20), right to the granary.</summary>
		static void Road ()
		{
			for (int x = -90; x < 0; x += 10) Tile ("TDRL", "Untagged", x, 20);
			for (int y = 40; y > 20; y -= 10) Tile ("TDUD", "Untagged", 0, y);
			// Where DiShu looks out: a marker between two tiles, met over the tile at (0, 40).
			GameObject lookout = new GameObject ("out");
			lookout.tag = "out";
			lookout.transform.position = new Vector3 (0, 35, 0);
			Box (lookout, 2, 8, 1);
			Tile ("TDURDL", "B", 0, 20);
			for (int y = 10; y > -20; y -= 10) Tile ("TDUD", "Untagged", 0, y);
			Tile ("TDUR", "R", 0, -20);
			for (int x = 10; x < 90; x += 10) Tile ("TDRL", "Untagged", x, -20);
			GameObject granary = new GameObject ("liangcang");
			granary.tag = "liangcang";
			granary.transform.position = new Vector3 (92, -20, 0);
			Box (granary, 4, 4, 4);
			foreach (Vector3 pad in new[] { new Vector3 (-40, 0, 1), new Vector3 (40, 0, 1), new Vector3 (-40, 40, 1) }) {
				GameObject w = new GameObject ("TDW");
				w.transform.position = pad;
				Box (w, 4, 4, 1);
			}
			foreach (Rect edge in new[] { new Rect (0, 70, 240, 4), new Rect (0, -70, 240, 4), new Rect (-112, 0, 4, 140), new Rect (112, 0, 4, 140) }) {
				GameObject d = new GameObject ("Destroy");
				d.tag = "dangban";
				d.transform.position = new Vector3 (edge.x, edge.y, 0);
				Box (d, edge.width, edge.height, 40);
			}
		}

		/// <summary>
		/// The item bar's prefabs and their own, each with the tag or name and the collider that
		/// BaseGuaiWu and the items test (boxes deep enough to meet a mouse at any z).
		/// </summary>
		static void Items ()
		{
			Made ("UIdaoju.dachuikill", "dachuikill", typeof (hui2), "dachui", 10, 10);
			Made ("baozhu.baozha", "baozha", typeof (projectile), "projectile", 24, 24).GetComponent<projectile> ().hurt = 30;
			Made ("szsha.f", "szskill", typeof (projectileSZS), "szskill", 2, 2);
			Made ("nuanqi.f", "nuanqiKill", typeof (projectileSZS), "Untagged", 2, 2);
			// The towers' attack areas, sized to their reach; they go after 0.3 s (speedskill).
			for (int rank = 1; rank <= 4; rank++) {
				Made ("FanWeiJianSu.SpeedAttack" + rank, "SpeedAttack" + rank, typeof (speedskill), "Untagged", 52, 52);
				Made ("FanWeiGongJi.SpeedAttack" + rank, "FWAttack" + rank, typeof (speedskill), rank < 4 ? "Untagged" : "FWAttack4", 52, 52);
				Made ("DuShui.baozha" + rank, "DuShuiKill" + rank, typeof (speedskill), "Untagged", 12, 12);
			}
			Item (typeof (Jiazi), "jiazi", 2);
			Item (typeof (Jiazilevel), "jiazilevel", 2);
			Item (typeof (Jiazilevel3), "jiazilevel3", 2);
			Item (typeof (Jiazilevel4), "jiazilevel4", 2);
			Item (typeof (shikuai), "shikuai", 2);
			Item (typeof (eee), "eee", 2);
			Item (typeof (eeelevel), "eeelevel", 2);
			Item (typeof (eeelevel3), "eeelevel3", 2);
			Item (typeof (eeelevel4), "eeelevel4", 2);
			Item (typeof (projectileEE), "projectileEE", 2);
			Item (typeof (projectileEEL), "proEEL", 2);
			Item (typeof (projectileEEL3), "proEEL3", 2);
			Item (typeof (projectileEEL4), "proEEL4", 2);
			Item (typeof (projectile), "DQprojectile", 2);
			Item (typeof (dq), "dq", 2);
			Item (typeof (jiansu1), "jiansu1", 2);
			Item (typeof (ciwei), "ciwei", 2);
			Item (typeof (jxshu), "jxshukill", 2);
			Item (typeof (ChuanSongIn), "Untagged", 2);
			Item (typeof (FanWeiJianSu), "Untagged", 4);
			Item (typeof (FanWeiGongJi), "Untagged", 4);
			Item (typeof (DuShe), "Untagged", 4);
			Item (typeof (DuShui), "Untagged", 2);
			Made ("UIdaoju.qps01", "qps01", typeof (qpsha01), "qps", 240, 4);
			Made ("UIdaoju.qps02", "qps02", typeof (qpsha02), "qps", 240, 4);
			Wiring.Preset ["UIdaoju.aa"] = new GameObject ("aa") { transform = { position = new Vector3 (0, 70, 0) } }.transform;
			Wiring.Preset ["UIdaoju.bb"] = new GameObject ("bb") { transform = { position = new Vector3 (0, -70, 0) } }.transform;
		}

		static void Item (Type script, string tag, float size)
		{
			Component item = Wiring.PrefabOf (script);
			item.tag = tag;
			Box (item.gameObject, size, size, 40);
		}

		/// <summary>A prefab holding this script, named and tagged as the scripts test it, with a box deep enough to meet a mouse at any z, set for this field.</summary>
		static GameObject Made (string field, string name, Type script, string tag, float x, float y)
		{
			GameObject go = Wiring.Prefab (name, script);
			go.tag = tag;
			Box (go, x, y, 40);
			Wiring.Preset [field] = go;
			return go;
		}
	}
}
