/*
 * Exercises the car and costume selection scene, scene 2. Choosing an item saves PlayerPrefs keys
 * and spawns a display copy of it. Locked items are paid for from the balance saved under "all
 * player imaan". A shortfall sets a NotEnoughCoins flag that hides the buy button until OK is
 * pressed. Start is offered only once both a car and a costume are owned.
 */
using UnityEngine;
using Xunit;

public class CarSelectionTests : GameTest
{
	[Fact]
	public void ChoosingCar1SavesItsKeysOwnsItsRedAndShowsItsCopy()
	{
		Engine.Load(2);
		Wait(0.1f);
		Assert.True(Drawn("CarSelection.car2Locked"));
		Assert.True(Drawn("CarSelection.car3Locked"));
		Assert.False(Drawn("CarSelection.colourRed"));
		// Choosing car 1 writes three keys and spawns a copy that spins, with steering and tilt
		// off and its audio disabled.
		Press("CarSelection.car1");
		Wait(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("anyCarSelected"));
		Assert.Equal(1, PlayerPrefs.GetInt("car1_Red"));
		Assert.Equal(1, PlayerPrefs.GetInt("carRedPurchased"));
		GameObject car = Spawned("CarSpawner");
		Assert.False(car.GetComponent<PlayerSwipeAnimation>().enabled);
		Assert.False(car.GetComponent<ObjectTiltScript>().enabled);
		Assert.True(car.GetComponent<Rotation>().enabled);
		Assert.True(car.GetComponent<DisableAudio>().enabled);
		Assert.True(Drawn("CarSelection.colourRed"));
		Assert.True(Drawn("CarSelection.colourBlueLock"));
		Assert.True(Drawn("CarSelection.colourPurpleLock"));
	}

	[Fact]
	public void BuyingAColourTakesItsPriceOrRaisesNotEnoughCoins()
	{
		PlayerPrefs.SetInt("all player imaan", 1500);
		Engine.Load(2);
		Wait(0.1f);
		Press("CarSelection.car1");
		Wait(0.1f);
		Press("CarSelection.colourBlueLock");
		Wait(0.1f);
		Press("CarSelection.getColour");
		// Blue costs 1000: 1500 - 1000 = 500.
		Assert.Equal(500, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(1, PlayerPrefs.GetInt("carBluePurchased"));
		Assert.True(Drawn("CarSelection.colourBlue"));
		Assert.False(Drawn("CarSelection.getColour"));
		Press("CarSelection.colourOrangeLock");
		Wait(0.1f);
		// With 500 left, the orange colour is refused; nothing is taken and the yellow purchase
		// key stays 0.
		Press("CarSelection.getColour");
		Assert.True(NotEnoughCoins.areYouSure);
		Assert.False(Drawn("CarSelection.getColour"));
		Assert.Equal(500, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(0, PlayerPrefs.GetInt("carYellowPurchased"));
		Press("NotEnoughCoins.okButton");
		// OK clears the prompt and brings the buy button back.
		Assert.False(NotEnoughCoins.areYouSure);
		Assert.True(Drawn("CarSelection.getColour"));
	}
}

public class CostumeTests : GameTest
{
	[Fact]
	public void CostumesShowOnceACarIsChosenAndCanBeBought()
	{
		PlayerPrefs.SetInt("all player imaan", 60000);
		Engine.Load(2);
		Wait(0.1f);
		// Costumes stay hidden until a car is chosen.
		Assert.False(Drawn("CharacterSelection.character1Normal"));
		Press("CarSelection.car1");
		Wait(0.1f);
		// Pressing a locked costume selects and previews it before any purchase.
		Press("CharacterSelection.character2NormalLock");
		Wait(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("character2_Normal"));
		Assert.Equal(1, PlayerPrefs.GetInt("anyCharacterSelected"));
		Assert.NotNull(Spawned("CharacterSpawner"));
		Assert.True(Drawn("UpDown.upArrow"));
		Press("CharacterSelection.getCharacter2");
		// Costume 2 costs 50000: 60000 - 50000 = 10000, and costume 3 costs more than that.
		Assert.Equal(10000, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(1, PlayerPrefs.GetInt("character2NormalPurchased"));
		Assert.True(Drawn("CharacterSelection.character2Normal"));
		Press("CharacterSelection.character3NormalLock");
		Wait(0.1f);
		Press("CharacterSelection.getCharacter3");
		Assert.True(NotEnoughCoins.areYouSure);
		Assert.Equal(10000, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(0, PlayerPrefs.GetInt("character3NormalPurchased"));
	}
}

public class StartGameTests : GameTest
{
	[Fact]
	public void StartIsDrawnOnlyWhenCarAndCostumeAreOwnedAndEntersTheLevel()
	{
		PlayerPrefs.SetInt("character1SpecialPurchased", 1);
		Engine.Load(2);
		Wait(0.1f);
		Press("CarSelection.car1");
		Wait(0.1f);
		// Start stays hidden with only a car chosen and again with unowned costume 2.
		Assert.False(Drawn("StartGame.start"));
		Press("CharacterSelection.character2NormalLock");
		Wait(0.1f);
		Assert.False(Drawn("StartGame.start"));
		Press("CharacterSelection.character1Normal");
		Wait(0.1f);
		// These planted values show that Start clears the upgrade prompt and the score before
		// scene 3 loads.
		NotEnoughCoinsUpgrade.areYouSure = true;
		PlayerSwipeAnimation.playerScore = 5;
		Press("StartGame.start");
		Assert.True(Heard("StartGame.startGame"));
		Wait(1.2f);
		Assert.Equal(3, Application.loadedLevel);
		Assert.False(NotEnoughCoinsUpgrade.areYouSure);
		Assert.Equal(0, PlayerSwipeAnimation.playerScore);
	}
}

public class BackToMenuTests : GameTest
{
	[Fact]
	public void TheButtonAndEscapeLoadTheMenuAndTheButtonPutsThePromptDown()
	{
		Engine.Load(2);
		Wait(0.1f);
		NotEnoughCoins.areYouSure = true;
		Press("BackToMenu.backToMenu");
		Wait(0.1f);
		Assert.Equal(1, Application.loadedLevel);
		// The back button also lowers the NotEnoughCoins prompt, and Escape in scene 5 returns to
		// the menu as well.
		Assert.False(NotEnoughCoins.areYouSure);
		Engine.Load(5);
		Engine.Key(KeyCode.Escape);
		Engine.Step(0.02f);
		Assert.Equal(1, Application.loadedLevel);
	}
}
