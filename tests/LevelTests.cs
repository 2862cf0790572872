/*
 * Drives the level scene through the GameTest helpers and checks spawning, HUD timing, road
 * movement, camera, steering, pausing and the death and revive flow. Results are read from static
 * fields, PlayerPrefs, drawn labels and the engine log. Simulated time advances with Wait or
 * Engine.Step, so most checks sit on both sides of a threshold. Static state such as
 * LevelTimerScript.time or PlayerSwipeAnimation.playerHealth is set directly to force a branch.
 * The scene indices checked are 3 for the level, 4 after a run ends, 6 for the store and 1 after
 * quitting.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelStartTests : GameTest
{
	[Fact]
	public void TheChosenCarCostumeGunAndSoundSpawnUnderPlayerObjectAndTheHudShowsAfter5Point5Seconds()
	{
		StartLevel();
		// The short wait lets the spawners run before their clones are looked up under
		// PlayerObject.
		Wait(0.1f);
		Transform player = Find("PlayerObject").transform;
		// Equal compares sequences in order, so this also fixes the order of the four children in
		// Engine.Objects.
		Assert.Equal(new[] { "CarSpawnerLevel.prefab(Clone)", "CharacterSpawnerLevel.prefab(Clone)", "GunSpawnerScript.prefab(Clone)", "GunSoundSpawner.prefab(Clone)" },
			Engine.Objects.Where(o => o.transform.parent == player).Select(o => o.name));
		GameObject car = Spawned("CarSpawnerLevel");
		Assert.True(car.GetComponent<PlayerSwipeAnimation>().enabled);
		Assert.True(car.GetComponent<ObjectTiltScript>().enabled);
		// In the level the car steers and tilts but does not spin; the selection scene expects the
		// opposite settings.
		Assert.False(car.GetComponent<Rotation>().enabled);
		Assert.True(Spawned("CharacterSpawnerLevel").GetComponent<Character_1>().enabled);
		// 0.1 + 5.2 = 5.3 s and then 5.7 s fall on either side of the 5.5 s point where the pause
		// button and HUD appear.
		Wait(5.2f);
		Assert.False(Drawn("PauseScript.pause"));
		Assert.False(Drawn("EnemyHealth.enemyFull"));
		Wait(0.4f);
		Assert.True(Drawn("PauseScript.pause"));
		Assert.True(Drawn("EnemyHealth.enemyFull"));
		Assert.True(Drawn("Coins: 0"));
		Assert.True(Drawn("ShieldActive.shieldNotActive"));
		Wait(1);
		// levelTimer counts only from the HUD's appearance, about 1 s here, while
		// LevelTimerScript.time counts from the start: 0.1 + 5.2 + 0.4 + 1 = 6.7 s.
		Assert.InRange(PlayerScore.levelTimer, 0.9f, 1.2f);
		Assert.InRange(LevelTimerScript.time, 6.5f, 7.5f);
	}
}

public class RoadTests : GameTest
{
	[Fact]
	public void TheMapMovesSpeedsUpAndSpawnsThePieceAfterIt()
	{
		// Builds a minimal scene of named objects; "Instruction:Move_Instruction" gives an object
		// name and its component.
		Scene("LevelTimerScript", "Move_Map", "SpawnControllerMap", "Instruction:Move_Instruction", "Destroy");
		GameObject piece = Prefab("map piece", typeof(Move_Map));
		Find("SpawnControllerMap").GetComponent<SpawnControllerMap>().objectsToSpawn = new[] { piece };
		Find("Instruction").GetComponent<Move_Instruction>().speed = 70;
		Place("Move_Map", 0, 0, 110);
		Place("SpawnControllerMap", 0, 0, 300);
		Wait(0.1f);
		// Starting at z 110 and moving about 70 units per second for 0.1 s puts the piece near z
		// 103.
		Assert.InRange(Find("Move_Map").transform.position.z, 103, 105);
		Assert.Equal(0, Count("map piece(Clone)"));
		// One clone appears between 0.1 and 0.3 s, and the later check shows no second one
		// follows.
		Wait(0.2f);
		Assert.Equal(1, Count("map piece(Clone)"));
		// Setting the level time to 30 forces the speed step, so the map moves at 80.
		LevelTimerScript.time = 30;
		Wait(0.1f);
		Assert.Equal(80, Find("Move_Map").GetComponent<Move_Map>().speed);
		Assert.Equal(1, Count("map piece(Clone)"));
		// After 5.5 more seconds the Destroy and Instruction objects are gone.
		Wait(5.5f);
		Assert.Null(Find("Destroy"));
		Assert.Null(Find("Instruction"));
	}

	[Fact]
	public void TheCameraFollowsTheCarWhileCinematicAndHoldsWhilePaused()
	{
		Scene("Main Camera:Camera,MainCameraPosition,CinematicCamera", "Car:");
		Find("Car").tag = "Player";
		Place("Car", 5, -2, 4);
		CinematicCamera.cinematicCameraActive = true;
		// One 0.02 s step in cinematic mode places the camera 3.5 above and 11 behind the car: (5,
		// -2, 4) gives (5, 1.5, -7). The vectors are compared as strings to avoid exact float
		// equality.
		Engine.Step(0.02f);
		Assert.Equal(new Vector3(5, 1.5f, -7).ToString(), Find("Main Camera").transform.position.ToString());
		CinematicCamera.cinematicCameraActive = false;
		Place("Car", 9, -2, 4);
		Engine.Step(0.02f);
		// With cinematic mode off, the camera keeps x 5 even though the car moved to x 9.
		Assert.Equal(5, Find("Main Camera").transform.position.x);
	}
}

public class SteeringTests : GameTest
{
	[Fact]
	public void TiltMovesCarAndCharacterAndLeavingTheRoadRestartsTheLevel()
	{
		StartLevel();
		Wait(0.1f);
		Transform car = Spawned("CarSpawnerLevel").transform;
		Transform character = Spawned("CharacterSpawnerLevel").transform;
		float carX = car.position.x;
		float characterX = character.position.x;
		Engine.Tilt(0.1f);
		Wait(0.5f);
		// A tilt of 0.1 held for 0.5 s moves the car and the character alike by 7 to 8 units in x.
		Assert.InRange(car.position.x - carX, 7, 8);
		Assert.InRange(character.position.x - characterX, 7, 8);
		Engine.Tilt(1);
		Wait(0.5f);
		// Full tilt takes the car off the road; the second "scene 3" entry is the reload, counted
		// with the first load.
		Assert.Equal(2, Engine.Log.Count(l => l == "scene 3"));
	}

	[Fact]
	public void ASwipeInEachThirdPlaysItsClipsTheSkidAndSmokeOnce()
	{
		StartLevel();
		Wait(0.1f);
		Animation car = Spawned("CarSpawnerLevel").animation;
		Animation character = Spawned("CharacterSpawnerLevel").animation;
		ParticleEmitter smoke = Find("Smoke").GetComponent<Smoke>().smoke;
		Swipe(100, 300);
		// Smoke is on during the swipe frame and off after the next step, so it is a one-frame
		// burst.
		Assert.True(smoke.emit);
		Engine.Step(0.02f);
		Assert.False(smoke.emit);
		// From 100 to 300 the car plays "left" with "drive" still running, while the character
		// plays "right", mirrored.
		Assert.True(car.IsPlaying("left") && car.IsPlaying("drive"));
		Assert.True(character.IsPlaying("right"));
		Assert.Equal(1, Engine.Log.Count(l => l == "sound PlayerSwipeAnimation.skidSound"));
		Swipe(300, 100);
		Engine.Step(0.02f);
		// The second swipe in the same region adds no skid sound.
		Assert.Equal(1, Engine.Log.Count(l => l == "sound PlayerSwipeAnimation.skidSound"));
		Swipe(1100, 900);
		Engine.Step(0.02f);
		// From 1100 to 900 both are reversed: the car plays "right" and the character plays
		// "left".
		Assert.True(car.IsPlaying("right") && !car.IsPlaying("left"));
		Assert.True(character.IsPlaying("left"));
		Swipe(600, 800);
		Engine.Step(0.02f);
		Assert.True(car.IsPlaying("left"));
		Assert.True(character.IsPlaying("right"));
		// The middle swipe from 600 to 800 repeats the first pair; a count of 3 means the third
		// and fourth swipes each played once.
		Assert.Equal(3, Engine.Log.Count(l => l == "sound PlayerSwipeAnimation.skidSound"));
	}
}

public class PauseTests : GameTest
{
	[Fact]
	public void PauseStopsTimeAndResumeCountsDownBeforeTheHudReturns()
	{
		StartLevel();
		// 5.7 s passes the 5.5 s point, so the pause button can be pressed.
		Wait(5.7f);
		Press("PauseScript.pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Drawn("InstructionScript.resume"));
		Assert.False(Drawn("PauseScript.pause"));
		float time = LevelTimerScript.time;
		Wait(1);
		// With timeScale at 0, a full second of waiting leaves the level timer unchanged.
		Assert.Equal(time, LevelTimerScript.time);
		Press("InstructionScript.resume");
		// Resume restores time at once but keeps the HUD hidden during a countdown: three at once,
		// two by 1.5 s, go by 3.2 s, and the pause button back by 3.6 s.
		Assert.Equal(1, Time.timeScale);
		Assert.True(Drawn("CountDown.three"));
		Wait(1.5f);
		Assert.True(Drawn("CountDown.two"));
		Assert.False(Drawn("CountDown.three"));
		Wait(1.7f);
		Assert.True(Drawn("CountDown.go"));
		Assert.False(Drawn("CountDown.one"));
		Assert.False(Drawn("PauseScript.pause"));
		Wait(0.4f);
		Assert.False(Drawn("CountDown.go"));
		Assert.True(Drawn("PauseScript.pause"));
		Assert.True(CinematicCamera.cinematicCameraActive);
	}

	[Fact]
	public void EscapePausesAndRestartAsksFirst()
	{
		StartLevel();
		Wait(5.7f);
		Engine.Key(KeyCode.Escape);
		// Escape is read on the next step and gives the same paused state as the button.
		Engine.Step(0.02f);
		Assert.True(PauseScript.isPaused);
		Assert.Equal(0, Time.timeScale);
		Press("InstructionScript.restart");
		Assert.True(Drawn("AreYouSureRestart.question"));
		// Restart only asks; answering no leaves the game paused with sure false.
		Press("AreYouSureRestart.noButton");
		Assert.False(AreYouSureRestart.sure);
		Assert.True(PauseScript.isPaused);
		Press("InstructionScript.resume");
		Wait(1);
		Engine.Key(KeyCode.Escape);
		Engine.Step(0.02f);
		Press("InstructionScript.restart");
		Press("AreYouSureRestart.yesButton");
		// Yes reloads scene 3 and clears pause, time scale and sure, so the new run is not frozen
		// and the car drives again.
		Assert.Equal(2, Engine.Log.Count(l => l == "scene 3"));
		Assert.False(PauseScript.isPaused);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AreYouSureRestart.sure);
		Wait(0.1f);
		Assert.True(Spawned("CarSpawnerLevel").animation.IsPlaying("drive"));
	}

	[Fact]
	public void QuitAsksFirstAndThenGoesToTheMenuUnpaused()
	{
		StartLevel();
		Wait(5.7f);
		Press("PauseScript.pause");
		Press("InstructionScript.quit");
		Assert.True(Drawn("AreYouSure.question"));
		Press("AreYouSure.yesButton");
		// Yes loads scene 1 and resets the same flags as restart.
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(PauseScript.isPaused);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AreYouSure.sure);
	}
}

public class DeathAndReviveTests : GameTest
{
	[Fact]
	public void ARevivalTakes3000CoinsAndTheRunGoesOn()
	{
		// A revival costing 3000 against a saved 3500 leaves 500.
		PlayerPrefs.SetInt("all player imaan", 3500);
		StartLevel();
		Wait(5.7f);
		// Health 0 brings up the death screen by the next frame: flame on, pause button hidden.
		PlayerSwipeAnimation.playerHealth = 0;
		Wait(0.1f);
		ParticleEmitter flame = Find("PlayFlame").GetComponent<PlayFlame>().explosion;
		Assert.True(flame.emit);
		Assert.False(Drawn("PauseScript.pause"));
		Press("Revive.reviveEmpty");
		Assert.Equal(500, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(1, PlayerSwipeAnimation.playerHealth);
		Assert.Equal(1, Revive.deaths);
		Assert.False(flame.emit);
		// After the revival the run stays in scene 3 and the HUD returns within 6 s.
		Wait(6);
		Assert.Equal(3, Application.loadedLevel);
		Assert.True(Drawn("PauseScript.pause"));
	}

	[Fact]
	public void WithTooFewCoinsGetMoreCoinsAsksAndYesAddsTheRunsCoinsAndOpensTheStore()
	{
		// 1000 is below the revival price, so pressing revive leaves health at 0 and shows the
		// get-more-coins prompt.
		PlayerPrefs.SetInt("all player imaan", 1000);
		StartLevel();
		Wait(5.7f);
		PlayerSwipeAnimation.playerScore = 40;
		PlayerSwipeAnimation.playerHealth = 0;
		Wait(0.1f);
		Press("Revive.reviveEmpty");
		Assert.Equal(0, PlayerSwipeAnimation.playerHealth);
		Press("GetMoreCoins.yesButton");
		// Yes banks the run's score: 1000 + 40 = 1040, then scene 6 loads.
		Assert.Equal(1040, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(6, Application.loadedLevel);
	}

	[Fact]
	public void SkipOrFiveSecondsWithoutARevivalEndTheRun()
	{
		PlayerPrefs.SetInt("all player imaan", 500);
		StartLevel();
		Wait(5.7f);
		PlayerSwipeAnimation.playerScore = 850;
		PlayerSwipeAnimation.playerHealth = 0;
		// Without a press the run ends between 4.8 and 5.2 s after death, and the score is banked:
		// 500 + 850 = 1350.
		Wait(4.8f);
		Assert.Equal(3, Application.loadedLevel);
		Wait(0.4f);
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal(1350, PlayerPrefs.GetInt("all player imaan"));
		StartLevel();
		Wait(5.7f);
		PlayerSwipeAnimation.playerScore = 150;
		PlayerSwipeAnimation.playerHealth = 0;
		Wait(0.1f);
		// Skip ends the run at once with the same banking: 1350 + 150 = 1500, so the balance
		// carries over between runs.
		Press("Revive.skip");
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal(1500, PlayerPrefs.GetInt("all player imaan"));
	}
}
