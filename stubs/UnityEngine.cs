// Stand-in for the Unity engine: only the members that the scripts call.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy (Object obj)
		{
		}

		public static void DontDestroyOnLoad (Object target)
		{
		}
	}

	public class MonoBehaviour : Object
	{
		public Object gameObject { get { return this; } }

		public void StartCoroutine (IEnumerator routine)
		{
			// StartCoroutine here runs the routine to its end at once, unlike Unity, which resumes
			// it once per frame.
			while (routine.MoveNext ()) {
			}
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}

		public void SendMessage (string methodName)
		{
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			System.Console.WriteLine (message);
		}
	}

	public class WWW
	{
		public string text = "";
		public string error;

		public WWW (string url)
		{
			try {
				text = new System.Net.WebClient ().DownloadString (url);
			} catch (System.Net.WebException e) {
				error = e.Message;
			}
		}
	}
}

namespace UnityEngine.iOS
{
	public static class Device
	{
		public static void RequestStoreReview ()
		{
			Debug.Log ("store review requested");
		}
	}
}
