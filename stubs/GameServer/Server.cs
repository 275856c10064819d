// Stand-in for the game's web server, which can't be had: a small HTTP server on 127.0.0.1 that
// answers what the scripts ask, in the form they parse. register.php and bonus.php (POST imei,
// type) reply "count,time" for that device, a claim (type 0) raising its count (this stand-in
// keeps no play time: time is 0); savecharge.php (GET product, imei) records the charge. What it
// keeps lives while it runs.
// Start: dotnet run --project stubs/GameServer [port]   (default 8090), then GAME_SERVER=http://127.0.0.1:8090
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace GameServer
{
	public class Server
	{
		readonly HttpListener listener = new HttpListener ();
		/// <summary>Bonus claims by device.</summary>
		readonly Dictionary<string, int> counts = new Dictionary<string, int> ();

		public Server (int port)
		{
			listener.Prefixes.Add ("http://127.0.0.1:" + port + "/");
			listener.Start ();
			new Thread (Serve) { IsBackground = true }.Start ();
		}

		public static void Main (string[] args)
		{
			int port = args.Length > 0 ? int.Parse (args [0]) : 8090;
			new Server (port);
			Console.WriteLine ("game server stand-in on http://127.0.0.1:" + port);
			Thread.Sleep (Timeout.Infinite);
		}

		public void Stop () { listener.Close (); }

		void Serve ()
		{
			while (listener.IsListening) {
				HttpListenerContext context;
				try {
					context = listener.GetContext ();
				} catch (HttpListenerException) {
					return;
				} catch (ObjectDisposedException) {
					return;
				}
				NameValueCollection fields = HttpUtility.ParseQueryString (context.Request.Url.Query);
				using (StreamReader body = new StreamReader (context.Request.InputStream))
					fields.Add (HttpUtility.ParseQueryString (body.ReadToEnd ()));
				string reply = Answer (Path.GetFileName (context.Request.Url.AbsolutePath), fields);
				context.Response.StatusCode = reply == null ? 404 : 200;
				byte[] bytes = Encoding.UTF8.GetBytes (reply ?? "not found");
				context.Response.OutputStream.Write (bytes, 0, bytes.Length);
				context.Response.Close ();
			}
		}

		string Answer (string page, NameValueCollection fields)
		{
			string imei = fields ["imei"] ?? "";
			lock (counts) {
				switch (page) {
				case "register.php":
				case "bonus.php":
					counts.TryGetValue (imei, out int count);
					if (page == "bonus.php" && fields ["type"] == "0") counts [imei] = ++count;
					Console.WriteLine (page + " " + imei + " type " + fields ["type"] + ": " + count + " claim(s)");
					return count + ",0";
				case "savecharge.php":
					Console.WriteLine ("charge: product " + fields ["product"] + " for " + imei);
					return "ok";
				default:
					return null;
				}
			}
		}
	}
}
