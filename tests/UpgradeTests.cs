/*
 * Checks the upgrades scene, 5, and its routing to scenes 8, 9 and 6, along with the tiered
 * power-up purchases and the shield and backup purchases in scene 9. Every purchase is paid from
 * the balance under "all player imaan". When the balance is short, NotEnoughCoinsUpgrade is raised
 * and the buttons stay hidden until OK is pressed.
 */
using UnityEngine;
using Xunit;

public class UpgradesScreenTests : GameTest
{
	[Theory]
	[InlineData("PowerUps", 8)]
	[InlineData("Abilities", 9)]
	[InlineData("UpgradesScreen.store", 6)]
	public void EachButtonLoadsItsScene(string button, int level)
	{
		Engine.Load(5);
		Wait(0.1f);
		Press(button);
		Wait(0.1f);
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void TheButtonsHideWhileNotEnoughCoinsUpgradeIsUp()
	{
		// Set before the load, the prompt hides all three buttons from the first frame.
		NotEnoughCoinsUpgrade.areYouSure = true;
		Engine.Load(5);
		Wait(0.1f);
		Assert.False(Drawn("PowerUps"));
		Assert.False(Drawn("Abilities"));
		Assert.False(Drawn("UpgradesScreen.store"));
		Press("NotEnoughCoinsUpgrade.okButton");
		Assert.True(Drawn("PowerUps"));
	}
}

public class PowerUpTierTests : GameTest
{
	[Fact]
	public void OnlyTheNextTierIsDrawnAndBuyingItTakesItsCoins()
	{
		// Tier one of each power-up costs 5: 12 - 5 = 7, then 7 - 5 = 2, after which tier two is
		// refused.
		PlayerPrefs.SetInt("all player imaan", 12);
		Engine.Load(8);
		Wait(0.1f);
		Assert.True(Drawn("UpgradeTimeRewind.noUpgrade"));
		Assert.False(Drawn("UpgradeTimeRewind.oneUpgrade"));
		Press("UpgradeTimeRewind.noUpgrade");
		Wait(0.1f);
		Assert.Equal(7, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(1, PlayerPrefs.GetInt("upgrade_1Done_timeRewind"));
		// A purchase saves a per-power-up key and sets the static flag, and only the next tier's
		// button is drawn afterwards.
		Assert.True(UpgradeTimeRewind.upgrade_1Done);
		Assert.False(UpgradeTimeRewind.upgrade_2Done);
		Assert.True(Drawn("UpgradeTimeRewind.oneUpgrade"));
		Assert.False(Drawn("UpgradeTimeRewind.noUpgrade"));
		Press("UpgradeMagnet.noUpgrade");
		Wait(0.1f);
		Assert.Equal(2, PlayerPrefs.GetInt("all player imaan"));
		Assert.Equal(1, PlayerPrefs.GetInt("upgrade_1Done_magnet"));
		Assert.True(Drawn("UpgradeMagnet.oneUpgrade"));
		Press("UpgradeTimeRewind.oneUpgrade");
		Assert.True(NotEnoughCoinsUpgrade.areYouSure);
		Assert.False(Drawn("UpgradeTimeRewind.oneUpgrade"));
		Assert.Equal(0, PlayerPrefs.GetInt("upgrade_2Done_timeRewind"));
		Press("NotEnoughCoinsUpgrade.okButton");
		Assert.True(Drawn("UpgradeTimeRewind.oneUpgrade"));
	}
}

public class ShieldAndBackupPurchaseTests : GameTest
{
	[Fact]
	public void EachCosts1000AndRaisesItsSavedCount()
	{
		// Shield and backup cost 1000 each: 2500 - 2000 = 500. The shield count goes from 2 to 3
		// and is drawn as "3", and a third purchase is refused.
		PlayerPrefs.SetInt("all player imaan", 2500);
		PlayerPrefs.SetInt("Shield", 2);
		Engine.Load(9);
		Wait(0.1f);
		Press("PurchaseShieldBackUp.shield");
		Assert.Equal(3, PlayerPrefs.GetInt("Shield"));
		Assert.True(Drawn("3"));
		Press("PurchaseShieldBackUp.backUp");
		Assert.Equal(1, PlayerPrefs.GetInt("BackUp"));
		Assert.Equal(500, PlayerPrefs.GetInt("all player imaan"));
		Press("PurchaseShieldBackUp.shield");
		Assert.True(NotEnoughCoinsUpgrade.areYouSure);
		Assert.Equal(3, PlayerPrefs.GetInt("Shield"));
		Assert.False(Drawn("PurchaseShieldBackUp.shield"));
	}
}
