using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using admob;

/// <summary>
/// Countdown for one ride. It starts when "Player" enters this trigger and ends in a game-over
/// panel and an ad at zero.
/// </summary>
public class StartPoint : MonoBehaviour 
{
	public RMCRealisticMotorcycleController controls;
	
	/// <summary>
	/// timer and entered are static. They are shared by every StartPoint and keep their values
	/// across scene loads. Start resets entered, so a reloaded scene waits for the trigger again.
	/// </summary>
	public static float timer = 0;
	
	/// <summary>
	/// Used only as the reset value after expiry. The real starting time comes from the per-level
	/// table in Start.
	/// </summary>
	public int startTime = 10; // We want our timer to start at 10 seconds
	
	// Timer will reset after 10 seconds
	
	public Text timerText; // The timer in string form
	
	public Canvas CanvasObject;
	
	public Image _timeRef; 
	
	public static bool entered = false; // Parking Boolean for Scene
	
	bool finishLine = false;
	
	bool lost = false;

	public GameObject PanelGameOver;

	// Use this for initialization
	void Start () 
	{
		CanvasObject.GetComponent<Canvas>().enabled = true;
		PanelGameOver.SetActive(false);
		entered = false;
		// The ad SDKs start and fetch here so an ad can be ready when the countdown ends.
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		Heyzap.HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID",Heyzap.HeyzapAds.FLAG_NO_OPTIONS); 
		Heyzap.HZVideoAd.fetch();
		Heyzap.HZInterstitialAd.fetch();

		// Seconds for each level. For a LevelNumber outside 1-16, timer keeps its previous static
		// value.
		if (Levels.LevelNumber == 1) 
		{
			timer = 40;
		} 
		else if(Levels.LevelNumber == 2)
			{
			
			timer = 35;
		} 
		else if (Levels.LevelNumber == 3)
		{
			timer = 35;
		} 
		else if (Levels.LevelNumber == 4) 
		{
			timer = 50;
		}
		else if (Levels.LevelNumber == 5) 
		{
			timer = 40;
		} 
		else if(Levels.LevelNumber == 6)
		{
			
			timer = 35;
		} 
		else if (Levels.LevelNumber == 7)
		{
			timer = 35;
		} 
		else if (Levels.LevelNumber == 8) 
		{
			timer = 50;
		}
		else if (Levels.LevelNumber == 9) 
		{
			timer = 27;
		} 
		else if(Levels.LevelNumber == 10)
		{
			
			timer = 25;
		} 
		else if (Levels.LevelNumber == 11)
		{
			timer = 30;
		} 
		else if (Levels.LevelNumber == 12) 
		{
			timer = 40;
		}

		else if (Levels.LevelNumber == 13) 
		{
			timer = 35;
		} 
		else if(Levels.LevelNumber == 14)
		{
			
			timer = 32;
		} 
		else if (Levels.LevelNumber == 15)
		{
			timer = 37;
		} 
		else if (Levels.LevelNumber == 16) 
		{
			timer = 47;
		}

	}
	
	// Update is called once per frame
	void Update () 
	{
		if (entered) // If the car is read for race
		{
			timer -= Time.deltaTime; // Subtracting seconds from the timer
			
			// This is a custom numeric format with four digit placeholders, not minutes and
			// seconds. 37.4 shows as "0 0 : 3 7" and 125 shows as "0 1 : 2 5".
			timerText.text = timer.ToString ("0 0 : 0 0"); // Showing the timer value
			
			// Runs once per expiry, because entered goes false inside this block.
			if (timer <= 0) 	// When Timer Ends
			{
				timer = startTime; // Resets timer back to its start time
				
				entered = false;
				
				finishLine = false;
				
				lost = true;

				print ("0");
				
				// Below is used to show Interstitial ads based on what mediation you are using.
				
				controls.Disable();
				// timeScale stays 0 across scene loads until something sets it back to 1.
				Time.timeScale = 0;
				PanelGameOver.SetActive(true);
				
				// At most one ad is shown, tried in order: Heyzap interstitial, Heyzap video, then
				// Unity Ads.
				if(Heyzap.HZInterstitialAd.isAvailable())
				{
					Heyzap.HZInterstitialAd.show();
				}
				else if (Heyzap.HZVideoAd.isAvailable())
				{
					
					Heyzap.HZVideoAd.show();
				}
				else if(Advertisement.IsReady()) //See if Unity Ads is ready, and if it is, show an Ad.
				{  
					
					Advertisement.Show();
				}
				
			}
		}
	}
	
	public void OnTriggerEnter(Collider col)	// Trigger!
	{		
		if(col.gameObject.tag == "Player") // If colliding with Player
		{ 
			CanvasObject.GetComponent<Canvas>().enabled = true;
			entered = true; // Is Ready for race
		}
	}
	
	/// <summary>
	/// Stops the countdown and the bike without showing the game-over panel.
	/// </summary>
	void Finished()
	{
		finishLine = true;
		
		entered = false;
		
		controls.Disable();
	}
}
