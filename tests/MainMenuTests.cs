/*
 * Checks the splash delay, the main menu's routing, the settings panel and the music object that
 * outlives scene loads. The scenes loaded are 0 for splash, 1 for the menu, 2 for selection, 3 for
 * the level and 5 for upgrades. Start sends the player to the level only when a car and costume
 * are owned; otherwise it goes to selection.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SplashTests : GameTest
{
	[Fact]
	public void LoadsTheMainMenuAfterThreeSeconds()
	{
		Engine.Load(0);
		// Scene 0 is still loaded at 2.9 s and has switched to 1 by 3.1 s.
		Wait(2.9f);
		Assert.Equal(0, Application.loadedLevel);
		Wait(0.2f);
		Assert.Equal(1, Application.loadedLevel);
	}
}

public class MainMenuTests : GameTest
{
	[Fact]
	public void StartEntersTheLevelWhenTheChosenCarAndCostumeAreOwned()
	{
		OwnCarAndCostume();
		// Stale values are planted so the test can see Start reset them to 1, 0 and 1.
		PlayerSwipeAnimation.playerHealth = 0;
		PlayerSwipeAnimation.playerScore = 50;
		EnemyHealth.barDisplay = 0.5f;
		Engine.Load(1);
		Wait(0.1f);
		Press("MainMenu.start");
		Assert.True(Heard("MainMenu.startGame"));
		// Start waits between 1.1 and 1.2 s before scene 3 loads.
		Wait(1.1f);
		Assert.Equal(1, Application.loadedLevel);
		Wait(0.1f);
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(1, PlayerSwipeAnimation.playerHealth);
		Assert.Equal(0, PlayerSwipeAnimation.playerScore);
		Assert.Equal(1f, EnemyHealth.barDisplay);
		Assert.True(DontDestroyOnLoadScript.audioStop);
	}

	[Fact]
	public void StartGoesToSelectionWhenNothingIsOwned()
	{
		Engine.Load(1);
		Wait(0.1f);
		// With nothing owned, the select button is hidden and Start sets positionCar.
		Assert.False(Drawn("MainMenu.select"));
		Press("MainMenu.start");
		Wait(0.2f);
		Assert.True(Heard("MainMenu.buttonPressed"));
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(CarSelection.positionCar);
	}

	[Fact]
	public void SelectAndUpgradeLoadTheirScenesAndEscapeQuits()
	{
		OwnCarAndCostume();
		Engine.Load(1);
		Wait(0.1f);
		Press("MainMenu.select");
		Wait(0.1f);
		Assert.Equal(2, Application.loadedLevel);
		Engine.Load(1);
		Wait(0.1f);
		Press("MainMenu.upgrade");
		Wait(0.1f);
		Assert.Equal(5, Application.loadedLevel);
		Engine.Load(1);
		// Escape on the menu logs a quit.
		Engine.Key(KeyCode.Escape);
		Engine.Step(0.02f);
		Assert.Contains("quit", Engine.Log);
	}
}

public class SettingsTests : GameTest
{
	[Fact]
	public void TheSoundButtonSavesTheOtherValueAndReloadsTheMenu()
	{
		Engine.Load(1);
		Wait(0.1f);
		Assert.Equal(1, AudioManager.audioActive);
		Press("Settings.settings");
		// audioOn saves 0 and reloads scene 1; the first "scene 1" entry is the initial load.
		Press("Settings.audioOn");
		Wait(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("audioActive"));
		Assert.Equal(2, Engine.Log.Count(l => l == "scene 1"));
		Engine.Log.Clear();
		Press("Settings.settings");
		// With audio at 0, opening the panel plays no sound; once audio is saved back to 1, the
		// button sound is heard.
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("sound"));
		Press("Settings.audioOff");
		Wait(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("audioActive"));
		Press("Settings.settings");
		Assert.True(Heard("Settings.buttonPressed"));
	}

	[Fact]
	public void TwitterOpensItsLinkAndTheSettingsButtonClosesThePanel()
	{
		Engine.Load(1);
		Wait(0.1f);
		Assert.False(Drawn("Settings.twitter"));
		Press("Settings.settings");
		// The link button logs its url and closes the panel, and the settings button toggles it.
		Press("Settings.twitter");
		Wait(0.1f);
		Assert.Contains("url https://twitter.com/ExampleStudio", Engine.Log);
		Assert.False(Drawn("Settings.twitter"));
		Press("Settings.settings");
		Assert.True(Drawn("Settings.twitter"));
		Press("Settings.settings");
		Assert.False(Drawn("Settings.twitter"));
	}
}

public class MenuMusicTests : GameTest
{
	[Fact]
	public void TheMusicIsKeptOnceStopsInTheLevelAndPlaysAgainOnTheMenu()
	{
		OwnCarAndCostume();
		Engine.Load(1);
		Wait(0.1f);
		GameObject music = Find("DontDestroyOnLoadScript");
		Assert.True(music.audio.isPlaying);
		Assert.True(Heard("DontDestroyOnLoadScript.audio"));
		Engine.Load(2);
		// Going to selection and back keeps exactly one music object, the same instance.
		Engine.Load(1);
		Wait(0.1f);
		Assert.Equal(1, Count("DontDestroyOnLoadScript"));
		Assert.Same(music, Find("DontDestroyOnLoadScript"));
		Press("MainMenu.start");
		Wait(1.3f);
		Assert.Equal(3, Application.loadedLevel);
		// Entering the level stops the music, and returning to the menu plays it again.
		Assert.False(music.audio.isPlaying);
		Engine.Load(1);
		Wait(0.1f);
		Assert.True(music.audio.isPlaying);
	}
}
