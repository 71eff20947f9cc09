/*
 * Checks the ride's scripts one at a time, with trigger and hit messages sent by hand. It covers
 * the start-point countdown and its game-over ads, stopping the countdown with Finished, the
 * direction arrow, the parking triggers, controlTimer's race flag and the share intent. Static
 * values such as StartPoint.timer, Levels.LevelNumber and the ad counters are read straight after
 * frames to see what each message changed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;
using Xunit;

public class RideTests : SceneTest
{
	static StartPoint BuildStartPoint ()
	{
		StartPoint start = Add<StartPoint> ("StartPoint");
		start.controls = Add<RMCRealisticMotorcycleController> ("Bike");
		start.CanvasObject = Add<Canvas> ("Canvas");
		start.timerText = Add<Text> ("Timer");
		start.PanelGameOver = Make ("GameOver");
		return start;
	}

	/// <summary>
	/// Builds a collider whose object carries the given tag, for the trigger messages below.
	/// </summary>
	static Collider Tagged (string tag)
	{
		Collider col = Add<Collider> (tag);
		col.gameObject.tag = tag;
		return col;
	}

	[Fact]
	public void CountdownStartsOnPlayerAndEndsInGameOverWithOneAd ()
	{
		// With LevelNumber 9, the first frame leaves the static timer at 27, and a trigger from an
		// untagged collider does not make it count down.
		Levels.LevelNumber = 9;
		StartPoint start = BuildStartPoint ();
		Engine.Frame (1);
		Assert.Equal (27f, StartPoint.timer);
		start.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Untagged"));
		Engine.Frame (1);
		Assert.Equal (27f, StartPoint.timer);

		start.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Player"));
		Frames (2, 10);
		Assert.Equal ("0 0 : 0 7", start.timerText.text);
		Assert.False (start.PanelGameOver.activeInHierarchy);
		// With the timer text still reading "0 0 : 0 7", one more 10 s frame ends the countdown:
		// the game-over panel shows, the bike controller is disabled and timeScale is 0.
		Engine.Frame (10);
		Assert.True (start.PanelGameOver.activeInHierarchy);
		Assert.False (start.controls.enabled);
		Assert.Equal (0f, Time.timeScale);
		// Just one Heyzap interstitial is expected, with no video and no Unity Ads shown.
		Assert.Equal (1, HZInterstitialAd.shown);
		Assert.Equal (0, HZVideoAd.shown + Advertisement.shown);
	}

	[Theory]
	[InlineData (false, true)]
	[InlineData (false, false)]
	public void GameOverFallsBackToHeyzapVideoThenUnityAds (bool interstitial, bool video)
	{
		StartPoint start = BuildStartPoint ();
		Engine.Frame (1);
		// Set after the first frame, once the level's starting timer is in place, then overridden
		// to 1 so that a single 1 s frame ends the countdown.
		HZInterstitialAd.available = interstitial;
		HZVideoAd.available = video;
		StartPoint.timer = 1;
		start.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Player"));
		Engine.Frame (1);
		// With no interstitial, an available Heyzap video is shown; with neither, Unity Ads is
		// shown.
		Assert.Equal (video ? 1 : 0, HZVideoAd.shown);
		Assert.Equal (video ? 0 : 1, Advertisement.shown);
	}

	[Fact]
	public void FinishedStopsTheCountdownWithoutTheGameOverPanel ()
	{
		Levels.LevelNumber = 1;
		StartPoint start = BuildStartPoint ();
		Engine.Frame (1);
		start.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Player"));
		Engine.Frame (10);
		// SendMessage delivers Finished with no argument; the timer then stays at 30 through the
		// later frames.
		start.gameObject.SendMessage ("Finished");
		Frames (5, 10);
		Assert.Equal (30f, StartPoint.timer);
		Assert.False (start.PanelGameOver.activeInHierarchy);
		Assert.False (start.controls.enabled);
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void ReloadedLevelWaitsForTheStartTriggerAgain ()
	{
		Levels.LevelNumber = 1;
		StartPoint start = BuildStartPoint ();
		Engine.Frame (1);
		start.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Player"));
		Engine.Frame (5);
		// Clear drops the running StartPoint but not the static timer; the rebuilt one is expected
		// to show 40 after 5 s without a new Player trigger.
		Engine.Clear ();
		BuildStartPoint ();
		Engine.Frame (5);
		Assert.Equal (40f, StartPoint.timer);
	}

	[Fact]
	public void ArrowAimsAtFirstActivePickPointThenFirstActiveDropPoint ()
	{
		DirectionalArrow arrow = Add<DirectionalArrow> ("Arrow");
		arrow.pickPoint = new[] { Make ("Pick0").transform, Make ("Pick1").transform };
		arrow.pickPoint [0].gameObject.SetActive (false);
		arrow.pickPoint [1].position = new Vector3 (5, 0, 0);
		arrow.dropPoint = new[] { Make ("Drop0").transform, Make ("Drop1").transform };
		arrow.dropPoint [0].gameObject.SetActive (false);
		arrow.dropPoint [1].position = new Vector3 (0, 0, -5);
		arrow.dropPoint [1].gameObject.SetActive (false);
		Frames (2, 0.1f);
		// The arrow stands at the origin, so aiming at Pick1's (5, 0, 0) gives forward (1, 0, 0);
		// before that it keeps the default (0, 0, 1).
		Assert.Equal (0f, arrow.transform.forward.x);
		Engine.Frame (0.1f);
		Assert.Equal (1f, arrow.transform.forward.x);

		// No drop point is active yet when the pick point goes: the arrow waits for one.
		arrow.pickPoint [1].gameObject.SetActive (false);
		Frames (2, 0.1f);
		arrow.dropPoint [1].gameObject.SetActive (true);
		Frames (2, 0.1f);
		// Drop1 at (0, 0, -5) gives forward (0, 0, -1).
		Assert.Equal (-1f, arrow.transform.forward.z);
	}

	[Fact]
	public void ParkingTriggersSetAndClearTheirFlagForTheirTagOnly ()
	{
		ParkingManager parking = Add<ParkingManager> ("Parking");
		TriggerFrontBack front = Add<TriggerFrontBack> ("FrontTrigger");
		front.manager = parking;
		front.triggerType = TriggerType.FrontTrigger;
		TriggerFrontBack back = Add<TriggerFrontBack> ("BackTrigger");
		back.manager = parking;
		back.triggerType = TriggerType.BackTrigger;

		// Each trigger ignores the other end's tag.
		front.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Back"));
		back.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Front"));
		Assert.False (parking.tFront || parking.tBack);
		front.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Front"));
		Assert.True (parking.tFront);
		back.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Back"));
		Assert.True (parking.tBack);
		front.gameObject.SendMessage ("OnTriggerExit", Tagged ("Front"));
		Assert.False (parking.tFront);
		back.gameObject.SendMessage ("OnTriggerExit", Tagged ("Back"));
		Assert.False (parking.tBack);
	}

	[Fact]
	public void ControlTimerSetsStartTimerOnStartAndFinishRaceOnly ()
	{
		GameObject bike = Make ("Bike");
		bike.AddComponent<controlTimer> ();
		timer raceTimer = bike.AddComponent<timer> ();
		// The three hit objects differ only by name, so controlTimer goes by name: startRace sets
		// 1, wall changes nothing and finishRace sets 0.
		bike.SendMessage ("OnControllerColliderHit", new ControllerColliderHit { gameObject = Make ("startRace") });
		Assert.Equal (1, raceTimer.startTimer);
		bike.SendMessage ("OnControllerColliderHit", new ControllerColliderHit { gameObject = Make ("wall") });
		Assert.Equal (1, raceTimer.startTimer);
		bike.SendMessage ("OnControllerColliderHit", new ControllerColliderHit { gameObject = Make ("finishRace") });
		Assert.Equal (0, raceTimer.startTimer);
	}

	[Fact]
	public void ShareStartsASendIntentWithSubjectAndLink ()
	{
		Add<Share> ("Share").shareText ();
		// currentActivity is one static object, so its calls gather over the run and the share's
		// startActivity is the last one.
		AndroidJavaObject activity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject> ("currentActivity");
		object[] started = activity.calls.Last ();
		Assert.Equal ("startActivity", started [0]);
		// Each call entry is the method name followed by its arguments, so entry 1 is the intent
		// passed to startActivity.
		var calls = ((AndroidJavaObject)started [1]).calls;
		Assert.Contains (calls, c => (string)c [0] == "setAction" && (string)c [1] == "android.intent.action.SEND");
		Assert.Contains (calls, c => (string)c [0] == "setType" && (string)c [1] == "text/plain");
		Assert.Contains (calls, c => (string)c [0] == "putExtra" && (string)c [1] == "android.intent.extra.SUBJECT" && ((string)c [2]).Length > 0);
		Assert.Contains (calls, c => (string)c [0] == "putExtra" && (string)c [1] == "android.intent.extra.TEXT" && ((string)c [2]).StartsWith ("https://play.google.com/store/apps/details?id="));
	}
}
