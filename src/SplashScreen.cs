using UnityEngine;

public class SplashScreen : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
		// After 2 seconds, loads scene "01". That name must be in the build settings.
		Invoke ("LoadingSplash", 2.0f);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void LoadingSplash()
	{
		Application.LoadLevel ("01");
	}
}
