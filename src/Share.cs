/*
 * Opens the Android share sheet with a plain-text message. Its subject is the game title and its
 * body is the store link. It builds an ACTION_SEND intent through Unity's Java bridge and starts
 * it from the current Unity activity.
 */
using UnityEngine;
using UnityEngine.UI;


public class Share : MonoBehaviour 
{
	private string subject = "Offroad Real Bike Racing";
	// Subject of the email
	private string body = "https://play.google.com/store/apps/details?id=com.example.bike.racing.game.free";
	
	
	
	public void shareText()
	{
		
		
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		// The activity comes from UnityPlayer's static currentActivity field; these Java bridge
		// calls need an Android player.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
		
	}
}
