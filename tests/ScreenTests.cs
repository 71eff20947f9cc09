/*
 * Drives the splash, loading, native-banner and ads-menu scripts frame by frame and checks their
 * scene requests, panel switches and ad counters against the timings each script expects. Each
 * test builds objects on the reset scene, advances Engine time, then asserts on the shared static
 * ad state.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;
using admob;
using Xunit;

public class ScreenTests : SceneTest
{
	[Fact]
	public void SplashAsksForScene01AfterTwoSeconds ()
	{
		Add<SplashScreen> ("Splash");
		// Three half-second frames reach 1.5 s, short of two seconds, so no scene is requested
		// yet; the next frame reaches 2.0 s.
		Frames (3, 0.5f);
		Assert.Null (Application.loadedLevelName);
		Engine.Frame (0.5f);
		Assert.Equal ("01", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingShowsBannersThenMainPanelAfterSixSeconds ()
	{
		LoadingScript loading = Add<LoadingScript> ("Loading");
		loading.MainPanel = Make ("Main");
		loading.LoadingPanel = Make ("Loading");
		// Starting the loading panel hidden shows that the script itself turns it on during its
		// first frame.
		loading.LoadingPanel.SetActive (false);
		Engine.Frame (1);
		Assert.Equal (new[] { "small", "small1" }, Admob.Instance ().banners);
		Assert.True (loading.LoadingPanel.activeInHierarchy);
		Assert.False (loading.MainPanel.activeInHierarchy);
		// Five one-second frames total 5 s, so the main panel is still hidden; the sixth frame, at
		// 6 s, swaps the panels and drops the "small" banner.
		Frames (4, 1);
		Assert.False (loading.MainPanel.activeInHierarchy);
		Engine.Frame (1);
		Assert.True (loading.MainPanel.activeInHierarchy);
		Assert.False (loading.LoadingPanel.activeInHierarchy);
		Assert.Equal (new[] { "small1" }, Admob.Instance ().banners);
	}

	[Fact]
	public void LoadingAsksForTheInterstitialOnTheFirstFrameOnly ()
	{
		LoadingScript loading = Add<LoadingScript> ("Loading");
		loading.MainPanel = Make ("Main");
		loading.LoadingPanel = Make ("Loading");
		Engine.Frame (1);
		// The interstitial becomes ready only after the first frame, so a show on a later frame
		// would raise the count.
		Admob.Instance ().loadInterstitial ();
		Frames (2, 1);
		Assert.Equal (0, Admob.Instance ().interstitialsShown);
	}

	[Fact]
	public void NativeRemoveAdDropsBothNativeBannersInAwake ()
	{
		Admob.Instance ().showNativeBannerRelative (new AdSize (280, 80), AdPosition.TOP_LEFT, 0, "unit", "small");
		Admob.Instance ().showNativeBannerRelative (new AdSize (280, 80), AdPosition.TOP_RIGHT, 0, "unit", "small1");
		Add<NativeRemoveAd> ("NativeAds");
		Assert.Empty (Admob.Instance ().banners);
	}

	[Fact]
	public void AdsMenuReadiesEachNetworkAndEachButtonShowsItsAd ()
	{
		AdsScript ads = Add<AdsScript> ("Ads");
		Engine.Frame (0.1f);
		Assert.True (Admob.Instance ().isInterstitialReady ());
		Assert.True (Advertisement.IsReady ());
		Assert.True (HZInterstitialAd.isAvailable ());
		Assert.True (StartAppWrapper.loaded);

		ads.AdmobInter ();
		ads.Unity ();
		ads.Heyzap ();
		ads.StartApp ();
		Assert.Equal (1, Admob.Instance ().interstitialsShown);
		Assert.True (Admob.Instance ().isInterstitialReady ());
		Assert.Equal (1, Advertisement.shown);
		Assert.Equal (1, HZInterstitialAd.shown);
		Assert.Equal (1, StartAppWrapper.shown);
		Assert.True (StartAppWrapper.loaded);
	}
}
