/*
 * Runs a level-select screen with three modes of ten levels each. Start reads unlock flags from
 * PlayerPrefs to enable or lock each level button and to hide the mode lock icons. The OnMode
 * methods show one mode's panel and point the scroll view at it. OnLevelClick records the chosen
 * level in lvlLoad and enables Play; Update then redraws that level's details and highlight every
 * frame. OnPlay copies lvlLoad into the static sceneNumber and loads another scene, so lvlLoad is
 * the state that the click, the per-frame display and the play action all share.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelManager1 : MonoBehaviour {

	/// <summary>
	/// Holds the lvlLoad value at the moment OnPlay runs. Because it is static it is not destroyed
	/// with this component when the scene changes, so code in the loaded scene can read the chosen
	/// level number from it.
	/// </summary>
	public static int sceneNumber;

	/// <summary>
	/// Overwritten by Update once a level is selected; until then these texts keep whatever the
	/// scene gives them.
	/// </summary>
	public Text levelText;
	public Text cashText;
	public Text goldText;
	public Text xpText;
	public Text LevelNo;
	/// <summary>
	/// Mode panels; after any successful OnMode call exactly one of the three is active.
	/// </summary>
	public GameObject Mode1;
	public GameObject Mode2;
	public GameObject Mode3;
	/// <summary>
	/// Hidden when a mode opens and shown again by backToModePanel.
	/// </summary>
	public GameObject ModePanel;
	/// <summary>
	/// Must carry a ScrollRect component, because the OnMode methods call
	/// GetComponent&lt;ScrollRect&gt;() on it and use the result without a null check.
	/// </summary>
	public GameObject ParentPanel;
	/// <summary>
	/// Indices 0–9 belong to mode 1, 10–19 to mode 2 and 20–29 to mode 3, so button index is level
	/// number minus one. Start and Update read up to index 29, so the array needs at least 30
	/// entries, and each button Start touches needs an Image on its first child.
	/// </summary>
	public Button[] levelButtons;
	/// <summary>
	/// Must have a Button component; OnLevelClick fetches it on every call.
	/// </summary>
	public GameObject playButton;
	/// <summary>
	/// Highlight images, one per mode: effect follows mode-1 selections, effect2 mode-2 and effect3
	/// mode-3.
	/// </summary>
	public Image effect; 
	public Image effect2; 
	public Image effect3; 
	/// <summary>
	/// Lock icons over the mode 2 and mode 3 entries, hidden in Start once the matching unlock flag
	/// is set.
	/// </summary>
	public Image Mode2LockImage;
	public Image Mode3LockImage; 
	/// <summary>
	/// Swapped onto the first child Image of each level button to show whether it is locked.
	/// </summary>
	public Sprite levelsLockImage;
	public Sprite levelsUnLockImage;

	/// <summary>
	/// Selected level number; it stays 0 until the first OnLevelClick, and 0 matches no case in
	/// Update, so nothing is redrawn before a click.
	/// </summary>
	int lvlLoad;

	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save both lock icons stay
		// and every button below is locked; only a stored value of exactly 1 counts as unlocked.
		if (PlayerPrefs.GetInt ("Level11") == 1) {
			Mode2LockImage.gameObject.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Level21") == 1) {
			Mode3LockImage.gameObject.SetActive(false);
		}
		// Each block maps key "LevelN" to levelButtons[N-1], e.g. "Level2" to index 1, and sets
		// interactable and the sprite together so the look always matches whether the button can
		// be clicked. Indices 0, 10 and 20 are not touched here, so their state comes from the
		// scene.
		if (PlayerPrefs.GetInt ("Level2") == 1) {
			levelButtons [1].interactable = true;
			levelButtons[1].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;

		} else {
			levelButtons [1].interactable = false;
			levelButtons[1].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level3") == 1) {
			levelButtons [2].interactable = true;
			levelButtons[2].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [2].interactable = false;
			levelButtons[2].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level4") == 1) {
			levelButtons [3].interactable = true;
			levelButtons[3].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [3].interactable = false;
			levelButtons[3].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level5") == 1) {
			levelButtons [4].interactable = true;
			levelButtons[4].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [4].interactable = false;
			levelButtons[4].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level6") == 1) {
			levelButtons [5].interactable = true;
			levelButtons[5].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [5].interactable = false;
			levelButtons[5].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level7") == 1) {
			levelButtons [6].interactable = true;
			levelButtons[6].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [6].interactable = false;
			levelButtons[6].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level8") == 1) {
			levelButtons [7].interactable = true;
			levelButtons[7].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [7].interactable = false;
			levelButtons[7].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level9") == 1) {
			levelButtons [8].interactable = true;
			levelButtons[8].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [8].interactable = false;
			levelButtons[8].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level10") == 1) {
			levelButtons [9].interactable = true;
			levelButtons[9].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [9].interactable = false;
			levelButtons[9].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}

		// "Level11" is read above for the mode 2 lock icon rather than for a button, so the
		// per-button blocks resume at "Level12" for index 11.
		if (PlayerPrefs.GetInt ("Level12") == 1) {
			levelButtons [11].interactable = true;
			levelButtons[11].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [11].interactable = false;
			levelButtons[11].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level13") == 1) {
			levelButtons [12].interactable = true;
			levelButtons[12].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [12].interactable = false;
			levelButtons[12].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level14") == 1) {
			levelButtons [13].interactable = true;
			levelButtons[13].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [13].interactable = false;
			levelButtons[13].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level15") == 1) {
			levelButtons [14].interactable = true;
			levelButtons[14].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [14].interactable = false;
			levelButtons[14].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level16") == 1) {
			levelButtons [15].interactable = true;
			levelButtons[15].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [15].interactable = false;
			levelButtons[15].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level17") == 1) {
			levelButtons [16].interactable = true;
			levelButtons[16].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [16].interactable = false;
			levelButtons[16].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level18") == 1) {
			levelButtons [17].interactable = true;
			levelButtons[17].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [17].interactable = false;
			levelButtons[17].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level19") == 1) {
			levelButtons [18].interactable = true;
			levelButtons[18].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [18].interactable = false;
			levelButtons[18].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level20") == 1) {
			levelButtons [19].interactable = true;
			levelButtons[19].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [19].interactable = false;
			levelButtons[19].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}


		// Likewise "Level21" only drives the mode 3 lock icon; the blocks resume at "Level22" for
		// index 21.
		if (PlayerPrefs.GetInt ("Level22") == 1) {
			levelButtons [21].interactable = true;
			levelButtons[21].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [21].interactable = false;
			levelButtons[21].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level23") == 1) {
			levelButtons [22].interactable = true;
			levelButtons[22].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [22].interactable = false;
			levelButtons[22].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level24") == 1) {
			levelButtons [23].interactable = true;
			levelButtons[23].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [23].interactable = false;
			levelButtons[23].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level25") == 1) {
			levelButtons [24].interactable = true;
			levelButtons[24].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [24].interactable = false;
			levelButtons[24].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level26") == 1) {
			levelButtons [25].interactable = true;
			levelButtons[25].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [25].interactable = false;
			levelButtons[25].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level27") == 1) {
			levelButtons [26].interactable = true;
			levelButtons[26].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [26].interactable = false;
			levelButtons[26].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level28") == 1) {
			levelButtons [27].interactable = true;
			levelButtons[27].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [27].interactable = false;
			levelButtons[27].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level29") == 1) {
			levelButtons [28].interactable = true;
			levelButtons[28].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [28].interactable = false;
			levelButtons[28].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}
		if (PlayerPrefs.GetInt ("Level30") == 1) {
			levelButtons [29].interactable = true;
			levelButtons[29].transform.GetChild(0).GetComponent<Image>().sprite=levelsUnLockImage;
		} else {
			levelButtons [29].interactable = false;
			levelButtons[29].transform.GetChild(0).GetComponent<Image>().sprite=levelsLockImage;
		}


	}

	// Update is called once per frame
	void Update () {
 
		// Runs every frame and reapplies the same values while lvlLoad is unchanged. Case n always
		// uses levelButtons[n-1]; cases 1–10 move effect, 11–20 effect2 and 21–30 effect3. Any
		// value outside 1–30 matches nothing, so the last drawn details and highlight positions
		// stay on screen.
		switch (lvlLoad) {
		case 1 :
			// All level details are literal strings; nothing is computed from lvlLoad beyond
			// choosing the case.
			levelText.text = "Soldiers : 2 \n Heli Destroy : "+0;
			// Copying world position and local scale places the highlight over the selected button
			// at the same size, even while the scroll view moves the buttons.
			effect.transform.position=levelButtons[0].transform.position;
			effect.transform.localScale=levelButtons[0].transform.localScale;
			LevelNo.text = "Level No : "+1;
			cashText.text = "40";
			goldText.text = "2";
			xpText.text = "10";
			break;
		case 2 :
			effect.transform.position=levelButtons[1].transform.position;
			effect.transform.localScale=levelButtons[1].transform.localScale;
			levelText.text = "Soldiers : 4 \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+2;
			cashText.text = "80";
			goldText.text = "2";
			xpText.text = "17";
			break;
		case 3 :
			effect.transform.position=levelButtons[2].transform.position;
			effect.transform.localScale=levelButtons[2].transform.localScale;
			LevelNo.text = "Level No : "+3;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "24";
			break;
		case 4 :
			effect.transform.position=levelButtons[3].transform.position;
			effect.transform.localScale=levelButtons[3].transform.localScale;
			levelText.text = "Soldiers : "+7+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+4;
			cashText.text = "140";
			goldText.text = "2";
			xpText.text = "31";
			break;
		case 5 :
			effect.transform.position=levelButtons[4].transform.position;
			effect.transform.localScale=levelButtons[4].transform.localScale;
			levelText.text = "Soldiers : "+3+" \n Heli Destroy : "+1;
			LevelNo.text = "Level No : "+5;
			cashText.text = "100";
			goldText.text = "2";
			xpText.text = "38";
			break;
		case 6 :
			effect.transform.position=levelButtons[5].transform.position;
			effect.transform.localScale=levelButtons[5].transform.localScale;
			levelText.text = "Soldiers : "+3+" \n Heli Destroy : "+2;
			LevelNo.text = "Level No : "+6;
			cashText.text = "140";
			goldText.text = "2";
			xpText.text = "45";
			break;
		case 7 :
			effect.transform.position=levelButtons[6].transform.position;
			effect.transform.localScale=levelButtons[6].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+2;
			LevelNo.text = "Level No : "+7;
			cashText.text = "200";
			goldText.text = "2";
			xpText.text = "52";
			break;
		case 8 :
			effect.transform.position=levelButtons[7].transform.position;
			effect.transform.localScale=levelButtons[7].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+3;
			LevelNo.text = "Level No : "+8;
			cashText.text = "240";
			goldText.text = "2";
			xpText.text = "59";
			break;
		case 9 :
			effect.transform.position=levelButtons[8].transform.position;
			effect.transform.localScale=levelButtons[8].transform.localScale;
			levelText.text = "Soldiers : "+0+" \n Heli Destroy : "+5;
			LevelNo.text = "Level No : "+9;
			cashText.text = "200";
			goldText.text = "2";
			xpText.text = "66";
			break;
		case 10 :
			effect.transform.position=levelButtons[9].transform.position;
			effect.transform.localScale=levelButtons[9].transform.localScale;
			levelText.text = "Soldiers : "+3+" \n Heli Destroy : "+5;
			LevelNo.text = "Level No : "+10;
			cashText.text = "260";
			goldText.text = "2";
			xpText.text = "73";
			break;

		// Mode 2 numbering restarts, so LevelNo shows n minus 10: case 14 uses levelButtons[13]
		// and shows "Level No : 4".
		case 11 :
			levelText.text = "Soldiers : 3 \n Heli Destroy : "+0;
			effect2.transform.position=levelButtons[10].transform.position;
			effect2.transform.localScale=levelButtons[10].transform.localScale;
			LevelNo.text = "Level No : "+1;
			cashText.text = "60";
			goldText.text = "2";
			xpText.text = "10";
			break;
		case 12 :
			effect2.transform.position=levelButtons[11].transform.position;
			effect2.transform.localScale=levelButtons[11].transform.localScale;
			levelText.text = "Soldiers : 4 \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+2;
			cashText.text = "80";
			goldText.text = "2";
			xpText.text = "17";
			break;
		case 13 :
			effect2.transform.position = levelButtons [12].transform.position;
			effect2.transform.localScale = levelButtons [12].transform.localScale;
			LevelNo.text = "Level No : " + 3;
			levelText.text = "Soldiers : 4 \n Heli Destroy : " + 0;
			cashText.text = "80";
			goldText.text = "2";
			xpText.text = "24";
			break;
		case 14 :
			effect2.transform.position = levelButtons [13].transform.position;
			effect2.transform.localScale = levelButtons [13].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+4;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "31";
			break;
		case 15 :
			effect2.transform.position = levelButtons [14].transform.position;
			effect2.transform.localScale = levelButtons [14].transform.localScale;
			levelText.text = "Soldiers : "+7+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+5;
			cashText.text = "140";
			goldText.text = "2";
			xpText.text = "38";
			break;
		case 16 :
			effect2.transform.position = levelButtons [15].transform.position;
			effect2.transform.localScale = levelButtons [15].transform.localScale;
			levelText.text = "Soldiers : "+10+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+6;
			cashText.text = "100";
			goldText.text = "2";
			xpText.text = "45";
			break;
		case 17 :
			effect2.transform.position = levelButtons [16].transform.position;
			effect2.transform.localScale = levelButtons [16].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+7;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "52";
			break;
		case 18 :
			effect2.transform.position = levelButtons [17].transform.position;
			effect2.transform.localScale = levelButtons [17].transform.localScale;
			levelText.text = "Soldiers : "+10+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+8;
			cashText.text = "100";
			goldText.text = "2";
			xpText.text = "59";
			break;
		case 19 :
			effect2.transform.position = levelButtons [18].transform.position;
			effect2.transform.localScale = levelButtons [18].transform.localScale;
			levelText.text = "Soldiers : "+10+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+9;
			cashText.text = "100";
			goldText.text = "2";
			xpText.text = "66";
			break;
		case 20 :
			effect2.transform.position = levelButtons [19].transform.position;
			effect2.transform.localScale = levelButtons [19].transform.localScale;
			levelText.text = "Soldiers : "+10+" \n Heli Destroy : "+1;
			LevelNo.text = "Level No : "+10;
			cashText.text = "140";
			goldText.text = "2";
			xpText.text = "73";
			break;


		// Mode 3 shows n minus 20: case 27 uses levelButtons[26] and shows "Level No : 7".
		case 21 :
			levelText.text = "Soldiers : 2 \n Heli Destroy : "+0;
			effect3.transform.position = levelButtons [20].transform.position;
			effect3.transform.localScale = levelButtons [20].transform.localScale;
			LevelNo.text = "Level No : "+1;
			cashText.text = "40";
			goldText.text = "2";
			xpText.text = "10";
			break;
		case 22 :
			effect3.transform.position = levelButtons [21].transform.position;
			effect3.transform.localScale = levelButtons [21].transform.localScale;
			levelText.text = "Soldiers : 4 \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+2;
			cashText.text = "80";
			goldText.text = "2";
			xpText.text = "17";
			break;
		case 23 :
			effect3.transform.position=levelButtons [22].transform.position;
			effect3.transform.localScale=levelButtons [22].transform.localScale;
			LevelNo.text = "Level No : "+3;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "24";
			break;
		case 24 :
			effect3.transform.position=levelButtons [23].transform.position;
			effect3.transform.localScale=levelButtons [23].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+4;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "31";
			break;
		case 25 :
			effect3.transform.position=levelButtons [24].transform.position;
			effect3.transform.localScale=levelButtons [24].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+5;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "38";
			break;
		case 26 :
			effect3.transform.position=levelButtons [25].transform.position;
			effect3.transform.localScale=levelButtons [25].transform.localScale;
			levelText.text = "Soldiers : "+6+" \n Heli Destroy : "+0;
			LevelNo.text = "Level No : "+6;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "45";
			break;
		case 27 :
			effect3.transform.position=levelButtons [26].transform.position;
			effect3.transform.localScale=levelButtons [26].transform.localScale;
			// Unlike every other case, this level's first line is labelled as ships destroyed
			// instead of soldiers.
			levelText.text = "Ships Destroy : "+0+" \n Heli Destroy : "+1;
			LevelNo.text = "Level No : "+7;
			cashText.text = "40";
			goldText.text = "2";
			xpText.text = "52";
			break;
		case 28 :
			effect3.transform.position=levelButtons [27].transform.position;
			effect3.transform.localScale=levelButtons [27].transform.localScale;
			levelText.text = "Soldiers : "+0+" \n Heli Destroy : "+2;
			LevelNo.text = "Level No : "+8;
			cashText.text = "80";
			goldText.text = "2";
			xpText.text = "59";
			break;
		case 29 :
			effect3.transform.position=levelButtons [28].transform.position;
			effect3.transform.localScale=levelButtons [28].transform.localScale;
			levelText.text = "Soldiers : "+0+" \n Heli Destroy : "+3;
			LevelNo.text = "Level No : "+9;
			cashText.text = "120";
			goldText.text = "2";
			xpText.text = "66";
			break;
		case 30 :
			effect3.transform.position=levelButtons [29].transform.position;
			effect3.transform.localScale=levelButtons [29].transform.localScale;
			levelText.text = "Soldiers : "+3+" \n Heli Destroy : "+4;
			LevelNo.text = "Level No : "+10;
			cashText.text = "160";
			goldText.text = "2";
			xpText.text = "73";
			break;

		}



	}

	/// <summary>
	/// Called with the level number supplied by the clicked button's event; n is stored unchecked,
	/// and Update shows nothing new for values outside 1–30.
	/// </summary>
	public void OnLevelClick(int n){

		lvlLoad = n;
		// Enables Play once any level has been picked; nothing in this code disables it again, so
		// later clicks only change lvlLoad.
		playButton.GetComponent<Button> ().interactable = true;
	}
	public void OnPlay(){
		// Set before loading so the next scene can read the choice; if Play is pressed before any
		// level click this stores 0.
		sceneNumber = lvlLoad;
		// Loads the scene at build index 2 in the Build Settings list.
		Application.LoadLevel (2);


	}
	public void back(){

		// Loads the scene at build index 0.
		Application.LoadLevel (0);
	}

	public void backToModePanel(){
		// Only reactivates ModePanel; the open mode panel, highlights and lvlLoad are left as they
		// are, so the mode panel shows over them.
		ModePanel.SetActive (true);
	}

	public void OnMode1(){
		// Resets the mode-1 highlight to the first button. lvlLoad is not reset, so a level chosen
		// earlier in another mode stays selected and Update keeps drawing its details.
		effect.transform.position=levelButtons[0].transform.position;
		effect.transform.localScale=levelButtons[0].transform.localScale;
		ModePanel.SetActive (false);

		Mode1.SetActive (true);
		Mode2.SetActive (false);
		Mode3.SetActive (false);

		// Points the scroll view at the visible mode's RectTransform so dragging scrolls the panel
		// now shown rather than a hidden one.
		ParentPanel.GetComponent<ScrollRect> ().content = Mode1.GetComponent<RectTransform>();
		
		
	}

	public void OnMode2(){
		
		// Uses the same flag Start checks for the mode 2 lock icon; when it is not 1 this call
		// does nothing and the mode panel stays open.
		if (PlayerPrefs.GetInt ("Level11") == 1) {
			effect2.transform.position=levelButtons[10].transform.position;
			effect2.transform.localScale=levelButtons[10].transform.localScale;
			ParentPanel.GetComponent<ScrollRect> ().content = Mode2.GetComponent<RectTransform>();
			ModePanel.SetActive (false);
			
			Mode1.SetActive (false);
			Mode2.SetActive (true);
			Mode3.SetActive (false);
		}
	}

	public void OnMode3(){
		
		// Gated on "Level21" the same way; without that flag, mode 3 cannot be opened and nothing
		// changes.
		if(PlayerPrefs.GetInt("Level21") == 1){
			effect3.transform.position=levelButtons[20].transform.position;
			effect3.transform.localScale=levelButtons[20].transform.localScale;
			ParentPanel.GetComponent<ScrollRect> ().content = Mode3.GetComponent<RectTransform>();
			ModePanel.SetActive (false);
			
			Mode1.SetActive (false);
			Mode2.SetActive (false);
			Mode3.SetActive (true);
		}
	}
}
