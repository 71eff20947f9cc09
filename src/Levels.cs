/*
 * Drives the level-select menu. On wake it enables or locks level buttons 1 to 15 from saved
 * PlayerPrefs flags, and on start it opens the environment panel named by a saved value. Level1
 * stores the chosen level in the static LevelNumber, starts the loading and ad coroutine, and
 * loads the scene for that level's group. Other scenes read LevelNumber after the load, so it is
 * set before LoadLevel runs.
 */
using UnityEngine;
using System.Collections;
using admob;

using UnityEngine.UI;

public class Levels : MonoBehaviour 
{
	/// <summary>
	/// Static, so it keeps its value across the scene load; StartPoint reads it to choose the race
	/// timer.
	/// </summary>
	public static int LevelNumber;

	public GameObject PanelForest;
	public GameObject PanelSnow;
	public GameObject PanelDesert;
	public GameObject PanelSand;
	public GameObject PanelLoading;

	/// <summary>
	/// Both arrays are indexed by level, so each needs at least 16 entries; index 0 is never
	/// touched by Awake and keeps its editor state.
	/// </summary>
	public Button[] levelButtons;
	public Image[] Locks;

	// Use this for initialization
	void Awake () 
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a level stays locked until its flag
		// is saved as exactly 1. Key "LevelN" controls button and lock N: for example "Level1" ==
		// 1 makes levelButtons[1] clickable and hides Locks[1], while any other value, such as 2,
		// locks it.
		if (PlayerPrefs.GetInt ("Level1") == 1) 
		{
			levelButtons[1].interactable = true;
			Locks[1].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[1].interactable = false;
			Locks[1].gameObject.SetActive(true);

		}
		if (PlayerPrefs.GetInt ("Level2") == 1) 
		{
			levelButtons[2].interactable = true;
			Locks[2].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[2].interactable = false;
			Locks[2].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level3") == 1) 
		{
			levelButtons[3].interactable = true;
			Locks[3].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[3].interactable = false;
			Locks[3].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level4") == 1) 
		{
			levelButtons[4].interactable = true;
			Locks[4].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[4].interactable = false;
			Locks[4].gameObject.SetActive(true);
			
		}

		if (PlayerPrefs.GetInt ("Level5") == 1) 
		{
			levelButtons[5].interactable = true;
			Locks[5].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[5].interactable = false;
			Locks[5].gameObject.SetActive(true);
			
		}
		
		
		if (PlayerPrefs.GetInt ("Level6") == 1) 
		{
			levelButtons[6].interactable = true;
			Locks[6].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[6].interactable = false;
			Locks[6].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level7") == 1) 
		{
			levelButtons[7].interactable = true;
			Locks[7].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[7].interactable = false;
			Locks[7].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level8") == 1) 
		{
			levelButtons[8].interactable = true;
			Locks[8].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[8].interactable = false;
			Locks[8].gameObject.SetActive(true);
			
		}
		
		if (PlayerPrefs.GetInt ("Level9") == 1) 
		{
			levelButtons[9].interactable = true;
			Locks[9].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[9].interactable = false;
			Locks[9].gameObject.SetActive(true);
			
		}
		
		
		if (PlayerPrefs.GetInt ("Level10") == 1) 
		{
			levelButtons[10].interactable = true;
			Locks[10].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[10].interactable = false;
			Locks[10].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level11") == 1) 
		{
			levelButtons[11].interactable = true;
			Locks[11].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[11].interactable = false;
			Locks[11].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level12") == 1) 
		{
			levelButtons[12].interactable = true;
			Locks[12].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[12].interactable = false;
			Locks[12].gameObject.SetActive(true);
			
		}
		if (PlayerPrefs.GetInt ("Level13") == 1) 
		{
			levelButtons[13].interactable = true;
			Locks[13].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[13].interactable = false;
			Locks[13].gameObject.SetActive(true);
			
		}
		
		if (PlayerPrefs.GetInt ("Level14") == 1) 
		{
			levelButtons[14].interactable = true;
			Locks[14].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[14].interactable = false;
			Locks[14].gameObject.SetActive(true);
			
		}
		
		
		if (PlayerPrefs.GetInt ("Level15") == 1) 
		{
			levelButtons[15].interactable = true;
			Locks[15].gameObject.SetActive(false);
		}
		else
		{
			levelButtons[15].interactable = false;
			Locks[15].gameObject.SetActive(true);
			
		}
	}	

	void Start () 
	{
		// All four panels are hidden first, so at most one is shown: 1 Sand, 2 Snow, 3 Forest, 4
		// Desert. Any other "Envirnment" value, including the missing-key 0, leaves every panel
		// hidden.
		PanelForest.gameObject.SetActive(false);
		PanelSnow.gameObject.SetActive(false);
		PanelDesert.gameObject.SetActive(false);
		PanelSand.gameObject.SetActive(false);

		if (PlayerPrefs.GetInt ("Envirnment") == 1) 
		{
			PanelSand.gameObject.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("Envirnment") == 2) 
		{
			PanelSnow.gameObject.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("Envirnment") == 3) 
		{
			PanelForest.gameObject.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("Envirnment") == 4) 
		{
			PanelDesert.gameObject.SetActive(true);
		}


	}
	void Update () 
	{
	}

	/// <summary>
	/// LevelNumber is assigned before the switch, so a number outside 1 to 16 is still stored even
	/// though no scene loads.
	/// </summary>
	public void  Level1(int num)
	{
		LevelNumber= num;
		// Levels come in groups of four per scene: 1 to 4 load "Sand", 5 to 8 "Snow", 9 to 12
		// "Forest" and 13 to 16 "Desert". Level 6, for example, loads "Snow" with LevelNumber 6.
		switch (num)  
		{
		case 1:
			// StartCoroutine runs LoadingWait up to its first yield at once, so the loading panel
			// and any ready interstitial appear before the scene load is requested.
			StartCoroutine (LoadingWait ());
			LevelNumber=1;
			Application.LoadLevel ("Sand");
			break;
		case 2:
			StartCoroutine (LoadingWait ());
			LevelNumber=2;
			
			Application.LoadLevel ("Sand");
			break;
		case 3:
			StartCoroutine (LoadingWait ());
			LevelNumber=3;
			
			Application.LoadLevel ("Sand");
			break;
		case 4:
			StartCoroutine (LoadingWait ());
			LevelNumber=4;
			
			Application.LoadLevel ("Sand");
			break;
		case 5:
			StartCoroutine (LoadingWait ());
			LevelNumber=5;
			
			Application.LoadLevel ("Snow");
			break;
		case 6:
			StartCoroutine (LoadingWait ());
			LevelNumber=6;
			
			Application.LoadLevel ("Snow");
			break;
		case 7:
			StartCoroutine (LoadingWait ());
			LevelNumber=7;
			
			Application.LoadLevel ("Snow");
			break;
		case 8:
			StartCoroutine (LoadingWait ());
			LevelNumber=8;
			Application.LoadLevel ("Snow");
			break;
		case 9:
			StartCoroutine (LoadingWait ());
			LevelNumber=9;
			
			Application.LoadLevel ("Forest");
			break;
		case 10:

			StartCoroutine (LoadingWait ());
			LevelNumber=10;
			
			Application.LoadLevel ("Forest");
			break;
		case 11:
			StartCoroutine (LoadingWait ());
			LevelNumber=11;
			
			Application.LoadLevel ("Forest");
			break;
		case 12:
			StartCoroutine (LoadingWait ());
			LevelNumber=12;
			
			Application.LoadLevel ("Forest");
			break;
		case 13:
			StartCoroutine (LoadingWait ());
			LevelNumber=13;
			
			Application.LoadLevel ("Desert");
			break;
		case 14:
			StartCoroutine (LoadingWait ());
			LevelNumber=14;
			
			Application.LoadLevel ("Desert");
			break;
		case 15:

			StartCoroutine (LoadingWait ());
			LevelNumber=15;
			
			Application.LoadLevel ("Desert");
			break;
		case 16:

			StartCoroutine (LoadingWait ());
			LevelNumber=16;
			
			Application.LoadLevel ("Desert");
			break;


		}
		
	}

	IEnumerator LoadingWait()
	{
		// The loading panel is shown whether or not an ad is ready.
		PanelLoading.SetActive (true);
		// When an interstitial is ready, the native banner "small1" is removed, the interstitial
		// is shown and a top-centre "defaultBanner" is added. The 10-second wait starts after
		// that, and the caller's load request does not wait for it.
		if (Admob.Instance ().isInterstitialReady () == true) 
		{
			Admob.Instance().removeNativeBanner("small1");
			Admob.Instance().showInterstitial();
			Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0 ,"defaultBanner");
			yield return new WaitForSeconds(10.0f);
		}
	}



}
