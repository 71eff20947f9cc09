// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject): there is no phone or Java VM
// here. Each object keeps the calls made on it, and starting an activity prints the calls that built the
// intent (its action, type and extras), so a run shows what a phone would open.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public readonly string className;
		/// <summary>One entry a call: the method's name, then its arguments.</summary>
		public readonly List<object[]> calls = new List<object[]> ();

		public AndroidJavaObject (string className, params object[] args)
		{
			this.className = className;
		}

		public void Call (string methodName, params object[] args)
		{
			calls.Add (new object[] { methodName }.Concat (args).ToArray ());
			if (methodName == "startActivity")
				Console.WriteLine ("[android] startActivity " + string.Join (" ", ((AndroidJavaObject)args [0]).calls.Select (c => c [0] + "(" + string.Join (", ", c.Skip (1)) + ")")));
		}

		/// <summary>Builder calls such as Intent.setAction return the object itself, as Android's do.</summary>
		public T Call<T> (string methodName, params object[] args)
		{
			calls.Add (new object[] { methodName }.Concat (args).ToArray ());
			return this is T ? (T)(object)this : default (T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		static readonly AndroidJavaObject currentActivity = new AndroidJavaObject ("android.app.Activity");

		public AndroidJavaClass (string className) : base (className)
		{
		}

		/// <summary>
		/// UnityPlayer.currentActivity is the one activity; Intent's constants follow Android's naming, so
		/// ACTION_SEND reads "android.intent.action.SEND" and EXTRA_TEXT "android.intent.extra.TEXT".
		/// </summary>
		public T GetStatic<T> (string fieldName)
		{
			if (fieldName == "currentActivity")
				return (T)(object)currentActivity;
			int cut = fieldName.IndexOf ('_');
			return (T)(object)("android.intent." + fieldName.Substring (0, cut).ToLowerInvariant () + "." + fieldName.Substring (cut + 1));
		}
	}
}
