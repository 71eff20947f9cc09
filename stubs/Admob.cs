// Stand-in for the AdMob plugin (namespace admob): there is no ad network here. It keeps whether an
// interstitial is loaded and which banners are up, and prints a line when an ad or a banner is shown or removed.
using System;
using System.Collections.Generic;

namespace admob
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize (320, 50);
		public int width, height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class AdPosition
	{
		public const int TOP_LEFT = 1;
		public const int TOP_CENTER = 2;
		public const int TOP_RIGHT = 3;
	}

	public class Admob
	{
		static Admob instance = new Admob ();

		public bool interstitialReady;
		public int interstitialsShown;
		/// <summary>The names of the banners and native banners now shown.</summary>
		public readonly List<string> banners = new List<string> ();

		public static Admob Instance ()
		{
			return instance;
		}

		public void initAdmob (string interstitialUnitId, string bannerUnitId)
		{
		}

		public void loadInterstitial ()
		{
			interstitialReady = true;
		}

		public bool isInterstitialReady ()
		{
			return interstitialReady;
		}

		public void showInterstitial ()
		{
			if (!interstitialReady)
				return;
			interstitialReady = false;
			interstitialsShown++;
			Console.WriteLine ("[admob] interstitial shown");
		}

		public void showBannerRelative (AdSize size, int position, int marginY, string instanceName)
		{
			banners.Add (instanceName);
			Console.WriteLine ("[admob] banner " + instanceName + " shown");
		}

		public void removeBanner (string instanceName)
		{
			if (banners.Remove (instanceName))
				Console.WriteLine ("[admob] banner " + instanceName + " removed");
		}

		public void showNativeBannerRelative (AdSize size, int position, int marginY, string unitId, string instanceName)
		{
			showBannerRelative (size, position, marginY, instanceName);
		}

		public void removeNativeBanner (string instanceName)
		{
			removeBanner (instanceName);
		}
	}
}
