using System;
using UnityEngine;
using UnityEngine.UI;
using admob;

/// <summary>
/// Does the engine's part for one run through the game's screens: builds in code what each scene holds,
/// wires the scripts' public fields as the scene would, runs frames, makes the player's moves and prints
/// what the screen shows after each step.
/// </summary>
class Program
{
	static GameObject Make (string name, Transform parent = null)
	{
		GameObject o = new GameObject (name);
		o.transform.SetParent (parent);
		return o;
	}

	/// <summary>
	/// AddComponent runs the component's Awake at once when the new object is active in the
	/// hierarchy, which it is unless an inactive parent is passed, so fields set after this call
	/// are not there yet during Awake.
	/// </summary>
	static T Add<T> (string name, Transform parent = null) where T : Component, new ()
	{
		return Make (name, parent).AddComponent<T> ();
	}

	static void Main ()
	{
		// Splash
		Add<SplashScreen> ("Splash");
		int frames = 0;
		// loadedLevelName starts null and only LoadLevel(string) sets it, so this loop runs
		// half-second frames until the splash asks for a scene; a splash that never asks keeps it
		// looping.
		while (Application.loadedLevelName == null)
		{
			Engine.Frame (0.5f);
			frames++;
		}
		Console.WriteLine ("splash: after " + frames * 0.5f + " s asks for scene " + Application.loadedLevelName);

		// Loading screen with the ads menu
		Engine.Clear ();
		LoadingScript loading = Add<LoadingScript> ("Loading");
		// The panels are set after Add, so LoadingScript's Awake has already run without them;
		// only Start, which the first Frame calls, and later calls can see them.
		loading.MainPanel = Make ("MainPanel");
		loading.LoadingPanel = Make ("LoadingPanel");
		AdsScript ads = Add<AdsScript> ("AdsMenu");
		Engine.Frame (1);
		Console.WriteLine ("loading: loading panel " + loading.LoadingPanel.activeInHierarchy + ", main panel " + loading.MainPanel.activeInHierarchy + ", banners " + string.Join (" ", Admob.Instance ().banners));
		Console.WriteLine ("ads menu: AdmobInter pressed");
		ads.AdmobInter ();
		Console.WriteLine ("ads menu: interstitial ready " + Admob.Instance ().isInterstitialReady ());
		// Steps whole seconds until the loading script has switched to the main panel, whether in
		// Update or in a due Invoke; it loops for ever if nothing does.
		while (!loading.MainPanel.activeInHierarchy)
			Engine.Frame (1);
		Console.WriteLine ("loading: at " + Time.time + " s loading panel " + loading.LoadingPanel.activeInHierarchy + ", main panel " + loading.MainPanel.activeInHierarchy + ", banners " + string.Join (" ", Admob.Instance ().banners));

		// Mode and level select
		Engine.Clear ();
		// Saved before LevelManager1 exists, so its Awake and Start read these keys as a returning
		// player's progress.
		PlayerPrefs.SetInt ("Envirnment", 1);
		PlayerPrefs.SetInt ("Level2", 1);
		PlayerPrefs.SetInt ("Level3", 1);
		Console.WriteLine ("saved: Envirnment 1, Level2 1, Level3 1");
		LevelManager1 select = Add<LevelManager1> ("LevelManager");
		select.ParentPanel = Make ("ParentPanel");
		select.ParentPanel.AddComponent<ScrollRect> ();
		select.Mode1 = Make ("Mode1", select.ParentPanel.transform);
		select.Mode2 = Make ("Mode2", select.ParentPanel.transform);
		select.Mode3 = Make ("Mode3", select.ParentPanel.transform);
		GameObject[] modes = { select.Mode1, select.Mode2, select.Mode3 };
		// Each mode gets its RectTransform before any button is parented to it, because adding a
		// Transform type replaces the object's transform and children added to the old one would
		// be left behind.
		foreach (GameObject mode in modes)
			mode.AddComponent<RectTransform> ();
		select.ModePanel = Make ("ModePanel");
		select.levelButtons = new Button[30];
		for (int i = 0; i < 30; i++)
		{
			// i / 10 puts ten buttons under each mode: i 0 to 9 under Mode1, 10 to 19 under Mode2
			// and 20 to 29 under Mode3, so button 14 is Level15 in Mode2.
			select.levelButtons [i] = Add<Button> ("Level" + (i + 1), modes [i / 10].transform);
			// x = i % 10 repeats the positions in every mode, so Level3 and Level13 both sit at x
			// 2.
			select.levelButtons [i].transform.position = new Vector3 (i % 10, 0, 0);
			Add<Image> ("Icon", select.levelButtons [i].transform);
		}
		select.playButton = Make ("Play");
		select.playButton.AddComponent<Button> ().interactable = false;
		select.effect = Add<Image> ("Effect");
		select.effect2 = Add<Image> ("Effect2");
		select.effect3 = Add<Image> ("Effect3");
		select.Mode2LockImage = Add<Image> ("Mode2Lock");
		select.Mode3LockImage = Add<Image> ("Mode3Lock");
		select.levelsLockImage = new Sprite ();
		select.levelsUnLockImage = new Sprite ();
		select.levelText = Add<Text> ("LevelText");
		select.cashText = Add<Text> ("Cash");
		select.goldText = Add<Text> ("Gold");
		select.xpText = Add<Text> ("XP");
		select.LevelNo = Add<Text> ("LevelNo");
		Engine.Frame (0.1f);
		Console.WriteLine ("level select: mode 2 locked " + select.Mode2LockImage.gameObject.activeInHierarchy + ", level 3 playable " + select.levelButtons [2].interactable + ", level 4 playable " + select.levelButtons [3].interactable);
		select.OnMode1 ();
		Console.WriteLine ("level select: mode 1 picked, showing " + select.ParentPanel.GetComponent<ScrollRect> ().content.gameObject.name + ", mode panel " + select.ModePanel.activeInHierarchy);
		select.OnLevelClick (3);
		Engine.Frame (0.1f);
		Console.WriteLine ("level select: level 3 picked, play " + select.playButton.GetComponent<Button> ().interactable + ", highlight at " + select.effect.transform.position);
		Console.WriteLine ("  " + select.LevelNo.text + " | " + select.levelText.text.Replace ("\n", "|") + " | cash " + select.cashText.text + ", gold " + select.goldText.text + ", XP " + select.xpText.text);
		select.OnPlay ();
		// OnPlay asks for a scene by index, so the request lands in the int
		// Application.loadedLevel rather than loadedLevelName.
		Console.WriteLine ("level select: Play pressed, sceneNumber " + LevelManager1.sceneNumber + ", asks for scene " + Application.loadedLevel);

		// Terrain level select
		Engine.Clear ();
		GameObject levelsObject = Make ("Levels");
		// The holder stays inactive until all fields are set, so Levels' Awake runs only at
		// SetActive(true), with its buttons and locks in place.
		levelsObject.SetActive (false);
		Levels levels = levelsObject.AddComponent<Levels> ();
		levels.PanelSand = Make ("PanelSand");
		levels.PanelSnow = Make ("PanelSnow");
		levels.PanelForest = Make ("PanelForest");
		levels.PanelDesert = Make ("PanelDesert");
		levels.PanelLoading = Make ("PanelLoading");
		levels.PanelLoading.SetActive (false);
		levels.levelButtons = new Button[16];
		levels.Locks = new Image[16];
		for (int i = 0; i < 16; i++)
		{
			levels.levelButtons [i] = Add<Button> ("Level" + (i + 1));
			levels.Locks [i] = Add<Image> ("Lock", levels.levelButtons [i].transform);
		}
		levelsObject.SetActive (true);
		Engine.Frame (0.1f);
		GameObject[] panels = { levels.PanelSand, levels.PanelSnow, levels.PanelForest, levels.PanelDesert };
		foreach (GameObject panel in panels)
			if (panel.activeInHierarchy)
				Console.WriteLine ("terrain select: " + panel.name + " shown");
		for (int i = 1; i < 5; i++)
			Console.WriteLine ("  button " + i + " playable " + levels.levelButtons [i].interactable + ", lock shown " + levels.Locks [i].gameObject.activeInHierarchy);
		levels.Level1 (3);
		Console.WriteLine ("terrain select: level 3 picked, loading panel " + levels.PanelLoading.activeInHierarchy + ", LevelNumber " + Levels.LevelNumber + ", asks for scene " + Application.loadedLevelName);

		// The ride
		Engine.Clear ();
		Add<NativeRemoveAd> ("NativeAds");
		Console.WriteLine ("ride: banners " + string.Join (" ", Admob.Instance ().banners));
		GameObject bike = Make ("Bike");
		// StartPoint's trigger reacts to this Player tag; a collider with another tag leaves the
		// countdown alone.
		bike.tag = "Player";
		Collider bikeCollider = bike.AddComponent<Collider> ();
		RMCRealisticMotorcycleController controller = bike.AddComponent<RMCRealisticMotorcycleController> ();
		bike.AddComponent<controlTimer> ();
		timer raceTimer = bike.AddComponent<timer> ();
		Collider front = Add<Collider> ("BikeFront", bike.transform);
		front.gameObject.tag = "Front";
		Collider back = Add<Collider> ("BikeBack", bike.transform);
		back.gameObject.tag = "Back";
		StartPoint start = Add<StartPoint> ("StartPoint");
		start.controls = controller;
		start.CanvasObject = Add<Canvas> ("Canvas");
		start.timerText = Add<Text> ("TimerText", start.CanvasObject.transform);
		start.PanelGameOver = Make ("PanelGameOver", start.CanvasObject.transform);
		Share share = Add<Share> ("ShareButton", start.PanelGameOver.transform);
		DirectionalArrow arrow = Add<DirectionalArrow> ("Arrow");
		// From the arrow at the origin, the pick point at (10, 0, 10) lies along (0.7, 0.0, 0.7)
		// and the drop point at (-10, 0, 0) along (-1.0, 0.0, 0.0), as the prints format them.
		arrow.pickPoint = new Transform[] { Make ("PickPoint").transform };
		arrow.pickPoint [0].position = new Vector3 (10, 0, 10);
		arrow.dropPoint = new Transform[] { Make ("DropPoint").transform };
		arrow.dropPoint [0].position = new Vector3 (-10, 0, 0);
		ParkingManager parking = Add<ParkingManager> ("Parking");
		TriggerFrontBack frontTrigger = Add<TriggerFrontBack> ("FrontTrigger", parking.transform);
		frontTrigger.manager = parking;
		frontTrigger.triggerType = TriggerType.FrontTrigger;
		TriggerFrontBack backTrigger = Add<TriggerFrontBack> ("BackTrigger", parking.transform);
		backTrigger.manager = parking;
		backTrigger.triggerType = TriggerType.BackTrigger;
		// Named startRace because controlTimer goes by the hit object's name; no collider is
		// needed, since the hit is sent by hand.
		GameObject startRace = Make ("startRace");
		for (int i = 0; i < 3; i++)
			Engine.Frame (0.1f);
		Console.WriteLine ("ride: game-over panel " + start.PanelGameOver.activeInHierarchy + ", arrow points " + arrow.transform.forward);
		// There is no physics, so the start trigger and the bike's hit are delivered by
		// SendMessage, with the collider or the hit as the argument.
		start.gameObject.SendMessage ("OnTriggerEnter", bikeCollider);
		bike.SendMessage ("OnControllerColliderHit", new ControllerColliderHit { gameObject = startRace });
		Engine.Frame (1);
		Console.WriteLine ("ride: bike entered the start, hit startRace; startTimer " + raceTimer.startTimer + ", timer " + start.timerText.text);
		arrow.pickPoint [0].gameObject.SetActive (false);
		Engine.Frame (1);
		Engine.Frame (1);
		Console.WriteLine ("ride: pick point taken, arrow points " + arrow.transform.forward + ", timer " + start.timerText.text);
		frontTrigger.gameObject.SendMessage ("OnTriggerEnter", front);
		backTrigger.gameObject.SendMessage ("OnTriggerEnter", back);
		Engine.Frame (1);
		Console.WriteLine ("ride: parked, tFront " + parking.tFront + ", tBack " + parking.tBack + ", timer " + start.timerText.text);
		// Runs until the countdown ends in game over; since game over sets Time.timeScale to 0,
		// later frames no longer move the clock.
		while (!start.PanelGameOver.activeInHierarchy)
			Engine.Frame (1);
		Console.WriteLine ("ride: timer " + start.timerText.text + ", game-over panel " + start.PanelGameOver.activeInHierarchy + ", bike controller enabled " + controller.enabled + ", timeScale " + Time.timeScale);
		Console.WriteLine ("game over: Share pressed");
		share.shareText ();
	}
}
