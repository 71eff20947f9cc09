/*
 * Removes both native banners, "small" and "small1", as soon as this object wakes.
 */
using UnityEngine;
using admob;
public class NativeRemoveAd : MonoBehaviour {

	void Awake () 
	{
		Admob.Instance ().removeNativeBanner ("small");
		Admob.Instance ().removeNativeBanner ("small1");
	}

	void Start () 
	{
		
	}
	void Update () 
	{
	
	}
}
