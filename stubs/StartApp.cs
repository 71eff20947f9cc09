// Stand-in for the StartApp SDK (namespace StartApp): there is no ad network here. It keeps whether an ad
// is loaded; showAd uses it up and prints a line.
using System;

namespace StartApp
{
	public class StartAppWrapper
	{
		public static bool loaded;
		public static int shown;

		public static void init ()
		{
		}

		public static void loadAd ()
		{
			loaded = true;
		}

		public static void showAd ()
		{
			if (!loaded)
				return;
			loaded = false;
			shown++;
			Console.WriteLine ("[startapp] ad shown");
		}
	}
}
