/*
 * Checks the two level-select scripts on scenes built as the example builds them. Saved
 * PlayerPrefs keys decide which buttons, modes and terrain levels open, and a pick sets the static
 * level number and the scene request. Keys are saved before the scene is built so that Awake and
 * Start read them.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;
using Xunit;

public class LevelSelectTests : SceneTest
{
	static LevelManager1 BuildLevelManager ()
	{
		LevelManager1 select = Add<LevelManager1> ("LevelManager");
		select.ParentPanel = Make ("Parent");
		select.ParentPanel.AddComponent<ScrollRect> ();
		select.Mode1 = Make ("Mode1");
		select.Mode2 = Make ("Mode2");
		select.Mode3 = Make ("Mode3");
		GameObject[] modes = { select.Mode1, select.Mode2, select.Mode3 };
		foreach (GameObject mode in modes)
			mode.AddComponent<RectTransform> ();
		// Mode2 starts hidden so the test can see OnMode2 refuse to open it, then open it once
		// Level11 is saved.
		select.Mode2.SetActive (false);
		select.ModePanel = Make ("ModePanel");
		select.levelButtons = new Button[30];
		for (int i = 0; i < 30; i++)
		{
			select.levelButtons [i] = Add<Button> ("Level" + (i + 1), modes [i / 10].transform);
			// Here x = i, unlike the example's i % 10, so effect2's x names the button index it
			// ends up on.
			select.levelButtons [i].transform.position = new Vector3 (i, 0, 0);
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
		return select;
	}

	[Fact]
	public void LevelManagerLocksFromKeysShowsPickedLevelAndPlaysIt ()
	{
		// Level2 is expected to open button 1 with the unlock sprite on its Icon while button 2
		// stays locked. Level21 is expected to lift Mode3's lock, while Mode2's lock stays shown
		// because Level11 is not saved.
		PlayerPrefs.SetInt ("Level2", 1);
		PlayerPrefs.SetInt ("Level21", 1);
		LevelManager1 select = BuildLevelManager ();
		Engine.Frame (0.1f);
		Assert.True (select.levelButtons [1].interactable);
		Assert.Same (select.levelsUnLockImage, select.levelButtons [1].transform.GetChild (0).GetComponent<Image> ().sprite);
		Assert.False (select.levelButtons [2].interactable);
		Assert.Same (select.levelsLockImage, select.levelButtons [2].transform.GetChild (0).GetComponent<Image> ().sprite);
		Assert.True (select.Mode2LockImage.gameObject.activeInHierarchy);
		Assert.False (select.Mode3LockImage.gameObject.activeInHierarchy);

		// Level 15 is button 14, the fifth button in Mode2, hence "Level No : 5" and effect2 at x
		// 14.
		select.OnLevelClick (15);
		Assert.True (select.playButton.GetComponent<Button> ().interactable);
		Engine.Frame (0.1f);
		Assert.Equal ("Level No : 5", select.LevelNo.text);
		Assert.Equal ("Soldiers : 7 \n Heli Destroy : 0", select.levelText.text);
		Assert.Equal ("140", select.cashText.text);
		Assert.Equal ("2", select.goldText.text);
		Assert.Equal ("38", select.xpText.text);
		Assert.Equal (14f, select.effect2.transform.position.x);

		// OnPlay is expected to store 15 and ask for scene index 2.
		select.OnPlay ();
		Assert.Equal (15, LevelManager1.sceneNumber);
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void Mode2OpensOnlyOnceLevel11IsSaved ()
	{
		LevelManager1 select = BuildLevelManager ();
		Engine.Frame (0.1f);
		// Without Level11, OnMode2 leaves Mode2 hidden, keeps ModePanel up and sets no ScrollRect
		// content.
		select.OnMode2 ();
		Assert.False (select.Mode2.activeInHierarchy);
		Assert.True (select.ModePanel.activeInHierarchy);
		Assert.Null (select.ParentPanel.GetComponent<ScrollRect> ().content);

		PlayerPrefs.SetInt ("Level11", 1);
		select.OnMode2 ();
		Assert.True (select.Mode2.activeInHierarchy);
		Assert.False (select.Mode1.activeInHierarchy);
		Assert.False (select.ModePanel.activeInHierarchy);
		Assert.Same (select.Mode2.GetComponent<RectTransform> (), select.ParentPanel.GetComponent<ScrollRect> ().content);
		// x 10 is button 10, Level11, the first button of Mode2.
		Assert.Equal (10f, select.effect2.transform.position.x);
	}

	static Levels BuildLevels ()
	{
		GameObject holder = Make ("Levels");
		// The holder stays inactive until every field is set, so Levels' Awake runs at
		// SetActive(true); that is why the lock checks below pass before any frame.
		holder.SetActive (false);
		Levels levels = holder.AddComponent<Levels> ();
		levels.PanelSand = Make ("Sand");
		levels.PanelSnow = Make ("Snow");
		levels.PanelForest = Make ("Forest");
		levels.PanelDesert = Make ("Desert");
		levels.PanelLoading = Make ("Loading");
		levels.PanelLoading.SetActive (false);
		levels.levelButtons = new Button[16];
		levels.Locks = new Image[16];
		for (int i = 0; i < 16; i++)
		{
			levels.levelButtons [i] = Add<Button> ("Level" + (i + 1));
			levels.Locks [i] = Add<Image> ("Lock", levels.levelButtons [i].transform);
		}
		holder.SetActive (true);
		return levels;
	}

	[Fact]
	public void LevelsLocksFromKeysShowsSavedTerrainAndLoadsPickedLevel ()
	{
		PlayerPrefs.SetInt ("Level1", 1);
		PlayerPrefs.SetInt ("Envirnment", 2);
		Levels levels = BuildLevels ();
		Assert.True (levels.levelButtons [1].interactable);
		Assert.False (levels.Locks [1].gameObject.activeInHierarchy);
		Assert.False (levels.levelButtons [2].interactable);
		Assert.True (levels.Locks [2].gameObject.activeInHierarchy);
		// Only this frame's Start shows a terrain panel; Envirnment 2 is expected to pick Snow.
		Engine.Frame (0.1f);
		Assert.True (levels.PanelSnow.activeInHierarchy);
		Assert.False (levels.PanelSand.activeInHierarchy || levels.PanelForest.activeInHierarchy || levels.PanelDesert.activeInHierarchy);

		levels.Level1 (6);
		Assert.Equal (6, Levels.LevelNumber);
		Assert.Equal ("Snow", Application.loadedLevelName);
		Assert.True (levels.PanelLoading.activeInHierarchy);
		// No interstitial was loaded, so none is shown and no banner is put up.
		Assert.Equal (0, Admob.Instance ().interstitialsShown);
		Assert.Empty (Admob.Instance ().banners);
	}

	[Fact]
	public void LevelsShowsTheInterstitialOnlyWhenReadyAndLoadsNothingOutOfRange ()
	{
		Levels levels = BuildLevels ();
		Engine.Frame (0.1f);
		Assert.False (levels.PanelSand.activeInHierarchy || levels.PanelSnow.activeInHierarchy || levels.PanelForest.activeInHierarchy || levels.PanelDesert.activeInHierarchy);

		Admob.Instance ().loadInterstitial ();
		// A loaded interstitial and a native banner named small1 are in place before the pick;
		// after it, one interstitial is shown and only defaultBanner remains.
		Admob.Instance ().showNativeBannerRelative (new AdSize (280, 80), AdPosition.TOP_RIGHT, 0, "unit", "small1");
		levels.Level1 (13);
		Assert.Equal ("Desert", Application.loadedLevelName);
		Assert.Equal (1, Admob.Instance ().interstitialsShown);
		Assert.Equal (new[] { "defaultBanner" }, Admob.Instance ().banners);

		// Cleared so the next assert can tell that level 17, though stored as LevelNumber, asks
		// for no scene.
		Application.loadedLevelName = null;
		levels.Level1 (17);
		Assert.Equal (17, Levels.LevelNumber);
		Assert.Null (Application.loadedLevelName);
	}
}
