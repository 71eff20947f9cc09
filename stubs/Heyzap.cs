// Stand-in for the Heyzap SDK (namespace Heyzap): there is no ad network here. Each ad kind keeps whether
// one is fetched; show uses it up and prints a line.
using System;

namespace Heyzap
{
	public class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void start (string publisherId, int options)
		{
		}
	}

	/// <summary>One set of statics for each ad kind T.</summary>
	public class HZAd<T>
	{
		public static bool available;
		public static int shown;

		public static void fetch ()
		{
			available = true;
		}

		public static bool isAvailable ()
		{
			return available;
		}

		public static void show ()
		{
			if (!available)
				return;
			available = false;
			shown++;
			Console.WriteLine ("[heyzap] " + typeof (T).Name + " shown");
		}
	}

	public class HZInterstitialAd : HZAd<HZInterstitialAd>
	{
	}

	public class HZVideoAd : HZAd<HZVideoAd>
	{
	}
}
