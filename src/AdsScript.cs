/*
 * Starts four ad networks in Start and offers public methods that each show one network's ad;
 * Start must run first, since showing relies on the setup and preloading done there.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;
using admob;
using StartApp;

public class AdsScript : MonoBehaviour {



	// Use this for initialization
	void Start () {
		// setup admob
		Admob.Instance().initAdmob("YOUR_ADMOB_INTERSTITIAL_UNIT_ID","YOUR_ADMOB_BANNER_UNIT_ID");
		// Preloads the first interstitial for AdmobInter.
		Admob.Instance().loadInterstitial();


		//unity
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");


		//heyzap
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.fetch();


		// startapp
		StartAppWrapper.init();
		StartAppWrapper.loadAd();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void AdmobInter()
	{
		Admob.Instance().showInterstitial();
		// Loads the next interstitial after showing, so repeated calls have one ready.
		Admob.Instance().loadInterstitial();
	}
	public void Unity()
	{
		Advertisement.Show();
	}
	public void Heyzap()
	{
		HZInterstitialAd.show();
	}
	public void StartApp()
	{
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd();
	}
	public void Applovin()
	{
	}
}
