// Stand-in for Unity Ads (namespace UnityEngine.Advertisements): there is no ad network here. It keeps
// whether an ad is ready and prints a line when one is shown.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool ready;
		public static int shown;

		public static void Initialize (string gameId)
		{
			ready = true;
		}

		public static bool IsReady ()
		{
			return ready;
		}

		public static void Show ()
		{
			if (!ready)
				return;
			shown++;
			Console.WriteLine ("[unityads] ad shown");
		}
	}
}
