using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;
using admob;
using Xunit;

// The scripts and the stand-ins share statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty scene with the shared static state reset.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest ()
	{
		Engine.Clear ();
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		Time.time = 0;
		Application.loadedLevel = -1;
		Application.loadedLevelName = null;
		StartPoint.timer = 0;
		StartPoint.entered = false;
		Levels.LevelNumber = 0;
		LevelManager1.sceneNumber = 0;
		Admob.Instance ().interstitialReady = false;
		Admob.Instance ().interstitialsShown = 0;
		Admob.Instance ().banners.Clear ();
		Advertisement.ready = false;
		Advertisement.shown = 0;
		HZInterstitialAd.available = false;
		HZInterstitialAd.shown = 0;
		HZVideoAd.available = false;
		HZVideoAd.shown = 0;
		StartAppWrapper.loaded = false;
		StartAppWrapper.shown = 0;
	}

	protected static GameObject Make (string name, Transform parent = null)
	{
		GameObject o = new GameObject (name);
		o.transform.SetParent (parent);
		return o;
	}

	protected static T Add<T> (string name, Transform parent = null) where T : Component, new ()
	{
		return Make (name, parent).AddComponent<T> ();
	}

	protected static void Frames (int count, float seconds)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame (seconds);
	}
}
