// Stand-in for the Unity engine: WWW and WWWForm as real HTTP requests. The scripts name the
// game's own hosts; the setting GAME_SERVER (e.g. http://127.0.0.1:8090) replaces their scheme
// and host. With no setting the request fails and error says so.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>> ();
		public void AddField (string fieldName, string value) { fields.Add (new KeyValuePair<string, string> (fieldName, value)); }
		public void AddField (string fieldName, int i) { AddField (fieldName, i.ToString ()); }
	}

	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds (10) };
		readonly Task<(string text, string error)> request;

		public WWW (string url) : this (url, null) { }
		public WWW (string url, WWWForm form) { request = Send (url, form); }

		static async Task<(string, string)> Send (string url, WWWForm form)
		{
			string server = Environment.GetEnvironmentVariable ("GAME_SERVER");
			if (string.IsNullOrEmpty (server)) return (null, "Couldn't resolve host: no GAME_SERVER set");
			try {
				Uri original = new Uri (url);
				Uri target = new Uri (new Uri (server.TrimEnd ('/') + "/"), original.PathAndQuery.TrimStart ('/'));
				HttpResponseMessage response = form == null
					? await client.GetAsync (target)
					: await client.PostAsync (target, new FormUrlEncodedContent (form.fields));
				string body = await response.Content.ReadAsStringAsync ();
				return response.IsSuccessStatusCode ? (body, null) : (body, ((int)response.StatusCode) + " " + response.ReasonPhrase);
			} catch (Exception e) {
				return (null, e.Message);
			}
		}

		/// <summary>The frame loop waits for the reply, so it comes the frame after the request, as a fast network's would.</summary>
		internal bool Finish () { request.Wait (); return true; }
		public bool isDone { get { return request.IsCompleted; } }
		public string error { get { return isDone ? request.Result.error : null; } }
		public string text { get { return isDone ? request.Result.text ?? "" : ""; } }
		/// <summary>A blank placeholder, as the art is: no image is decoded.</summary>
		public Texture2D texture { get { return new Texture2D ("www"); } }
	}
}
