/*
 * Shows a loading panel with two native banners, "small" at top left and "small1" at top right,
 * for six seconds, then switches to the main panel. Any earlier "defaultBanner" and native banners
 * are removed before the new ones are shown.
 */
using UnityEngine;
using admob;
public class LoadingScript : MonoBehaviour 
{
	public GameObject MainPanel;
	public GameObject LoadingPanel;


	private bool mainPanelShown;
	private bool once;
	// Use this for initialization

	void Start () 
	{
		mainPanelShown = false;
		once = false;
		Admob.Instance().removeBanner ("defaultBanner");
		Admob.Instance().removeNativeBanner ("small");
		Admob.Instance().removeNativeBanner ("small1");
		Admob.Instance().showNativeBannerRelative (new AdSize (280, 80), AdPosition.TOP_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "small");
		Admob.Instance().showNativeBannerRelative (new AdSize (280, 80), AdPosition.TOP_RIGHT, 0 , "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "small1");

		MainPanel.SetActive (false);
		LoadingPanel.SetActive (true);

		// MainPanelOn removes only "small", so "small1" stays up after the loading screen.
		Invoke ("MainPanelOn", 6.0f);
	}
	void Update () 
	{
		if (!mainPanelShown && !once)
			{
			// once is set right after, so this runs only on the first Update, while the loading
			// panel is still up.
			Admob.Instance().showInterstitial();
			once = true;
		}
	}
	
	void MainPanelOn()
	{
		mainPanelShown = true;
		Admob.Instance ().removeNativeBanner ("small");
		MainPanel.SetActive (true);
		LoadingPanel.SetActive (false);
		
	}
}
