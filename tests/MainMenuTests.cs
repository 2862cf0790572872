using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
	[Fact]
	public void StartGoesToSelectionWhenNothingIsOwned()
	{
		CarSelection.car_1_RedColour_1 = false;
		CharacterSelection.character_1_NormalCostume = false;
		Engine.Load(1);
		Wait(0.1f);
		Press("MainMenu.start");
		Wait(0.2f);
		Assert.True(Heard("MainMenu.buttonPressed"));
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(CarSelection.positionCar);
	}
}
