// Stand-in for the Android side, whose only use here is billing. It records each request and
// answers unpaid: it never calls a success handler. Only a test's own call may pay.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		/// <summary>Every call made, as "method arg1 arg2 ...".</summary>
		public static readonly List<string> Requests = new List<string> ();
		readonly string className;
		public AndroidJavaObject (string className) { this.className = className; }
		public void Call (string methodName, params object[] args)
		{
			string line = methodName;
			foreach (object a in args) line += " " + a;
			Requests.Add (line);
			Debug.Log (className + "." + line + ": not paid (billing stand-in)");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className) { }
		public T GetStatic<T> (string fieldName) where T : AndroidJavaObject
		{
			return (T)new AndroidJavaObject (fieldName);
		}
	}
}
