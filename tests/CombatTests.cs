using System;
using UnityEngine;
using Xunit;

public class ShootingTests : GameTest
{
	/// <summary>
	/// A gun at the origin with a bullet of the given script, flying at 50; it can fire once it has
	/// reloaded, 0.5 s on.
	/// </summary>
	static void Gun(Type bulletScript, params string[] objects)
	{
		Scene(objects);
		GameObject bullet = Prefab("bullet", typeof(Rigidbody), bulletScript);
		// The bullet scripts are separate types, so their fields are set through reflection; each
		// script must declare public instance fields named bulletSpeed, money and carTraffic, or
		// GetField gives null and the call throws.
		bulletScript.GetField("bulletSpeed").SetValue(bullet.GetComponent(bulletScript), 50);
		bulletScript.GetField("money").SetValue(bullet.GetComponent(bulletScript), Prefab("coin").transform);
		bulletScript.GetField("carTraffic").SetValue(bullet.GetComponent(bulletScript), Prefab("wreck", typeof(Car_Traffic_Broken)).transform);
		// Fired bullets are copies of this prefab, and Instantiate names the copy of the root
		// bullet(Clone), which is the name Count looks for.
		Find("Gun").GetComponent<GunScript>().bullet = bullet.GetComponent<Rigidbody>();
	}

	/// <summary>
	/// A click on a frame too short for a fixed step, then a frame whose fixed step takes it.
	/// </summary>
	static void Click()
	{
		Engine.Click();
		Engine.Step(0.01f);
		Engine.Step(0.01f);
	}

	[Theory]
	[InlineData(typeof(bulletScript_1), 0.02f)]
	[InlineData(typeof(bulletScript_2), 0.04f)]
	[InlineData(typeof(bulletScript_3), 0.08f)]
	public void AClickFiresABulletThatTakesItsGunsShareOfTheEnemyBarAndDropsACoin(Type bulletScript, float share)
	{
		Gun(bulletScript, "Gun:GunScript,SoundPlay,GunSound,sparks", "Character_1", "Enemy:");
		Find("Enemy").tag = "enemy";
		Place("Enemy", 0, -0.5f, 10);
		// 0.6 s is 36 frames, past the 0.5 s reload, so the first click fires.
		Wait(0.6f);
		Click();
		Assert.Equal(1, Count("bullet(Clone)"));
		Assert.True(Heard("GunSound.fy"));
		Assert.True(Heard("SoundPlay.gunSound"));
		Assert.True(Find("Character_1").animation.IsPlaying("shoot"));
		Assert.False(Find("Gun").GetComponent<sparks>().canShoot);
		// A second click straight away must not fire because the gun has not reloaded, so the
		// bullet count stays at 1.
		Click();
		Assert.Equal(1, Count("bullet(Clone)"));
		// At 50 a second the bullet needs about 0.2 s for the 10 units to the enemy at z 10, so
		// 0.3 s is enough; the bar then falls from 1 by the share, e.g. bulletScript_2 leaves
		// 0.96, compared to four decimals.
		Wait(0.3f);
		Assert.Equal(1 - share, EnemyHealth.barDisplay, 4);
		Assert.Equal(0, Count("bullet(Clone)"));
		Assert.Equal(1, Count("coin(Clone)"));
		Assert.True(Find("Enemy").animation.IsPlaying("shoot"));
		// About 0.84 s have now passed since the first shot, longer than the reload, so the gun
		// fires again.
		Wait(0.5f);
		Click();
		Assert.Equal(1, Count("bullet(Clone)"));
	}

	[Fact]
	public void TheDamageDoublerDoublesTheShareOnceItsKeyIsSet()
	{
		// The key is set before Gun builds and loads the scene.
		PlayerPrefs.SetInt("damagedoublerpurchased", 1);
		Gun(typeof(bulletScript_1), "CoinDamageDoubler", "Gun:GunScript", "Enemy:");
		Find("Enemy").tag = "enemy";
		Place("Enemy", 0, -0.5f, 10);
		Wait(0.6f);
		Click();
		Wait(0.3f);
		// bulletScript_1's share of 0.02, doubled, is 0.04, which leaves the bar at 0.96.
		Assert.Equal(0.96f, EnemyHealth.barDisplay, 4);
		Assert.True(CoinDamageDoubler.doubleDamagePurchased);
	}

	[Theory]
	[InlineData("Car_Traffic")]
	[InlineData("Car_Traffic_On_1")]
	public void ABulletWrecksTheTrafficItMeets(string traffic)
	{
		Gun(typeof(bulletScript_1), "Gun:GunScript", "Traffic:" + traffic);
		Find("Traffic").tag = "traffic";
		Place("Traffic", 0, -0.5f, 100);
		Wait(0.6f);
		Click();
		Wait(1.2f);
		// The wreck is a copy of the carTraffic prefab set in Gun, and the traffic object itself
		// is gone; trafficHealth is read from Car_Traffic whichever of the two scripts the traffic
		// carried.
		Assert.Equal(1, Count("wreck(Clone)"));
		Assert.Null(Find("Traffic"));
		Assert.True(Heard("bulletScript_1.explosionTraffic"));
		Assert.Equal(1, Car_Traffic.trafficHealth);
	}
}

public class EnemyTests : GameTest
{
	[Fact]
	public void AfterFifteenSecondsAnEnemySpawnsUnderBaddyRisesMovesAndFires()
	{
		// sparks1 is in the scene only so that the test can show it is gone before the enemy
		// spawns.
		Scene("EnemyTimerScript", "Baddy:", "SpawnControllerEnemy", "A:", "B:", "sparks1");
		GameObject bullet = Prefab("enemy bullet", typeof(Rigidbody), typeof(EnemyBulletScript));
		GameObject enemy = Prefab("enemy", typeof(Rigidbody), typeof(EnemyMoveUp), typeof(WayPoint), typeof(enemyScript), typeof(EnemyShoot), typeof(SoundPlayEnemyGun));
		enemy.tag = "enemy";
		enemy.GetComponent<EnemyShoot>().bullet = bullet.GetComponent<Rigidbody>();
		enemy.GetComponent<WayPoint>().waypoint = new[] { Find("A").transform, Find("B").transform };
		Find("SpawnControllerEnemy").GetComponent<SpawnControllerEnemy>().objectsToSpawn = new[] { enemy };
		Place("SpawnControllerEnemy", 0, -3, 20);
		Place("A", -10, 1, 20);
		Place("B", 10, 1, 20);
		// At 14.9 s nothing has spawned; 0.2 s later, at 15.1 s, the copy of the enemy prefab
		// exists and is parented to Baddy.
		Wait(14.9f);
		Assert.Null(Find("enemy(Clone)"));
		Assert.Null(Find("sparks1"));
		Wait(0.2f);
		Transform spawned = Find("enemy(Clone)").transform;
		Assert.Same(Find("Baddy").transform, spawned.parent);
		Assert.True(Heard("SpawnControllerEnemy.enemySpawned"));
		// The spawner sits at y -3, so a y above -3 0.3 s later shows that the enemy has risen.
		Wait(0.3f);
		Assert.True(spawned.position.y > -3);
		// By 16.9 s the enemy has fired at least once, and its gun sound and shoot animation go
		// with the shot.
		Wait(1.5f);
		Assert.True(Count("enemy bullet(Clone)") > 0);
		Assert.True(Heard("SoundPlayEnemyGun.gunSound"));
		Assert.True(spawned.animation.IsPlaying("shoot"));
		// At 20.5 s the enemy is still exactly at x 0, between waypoint A at x -10 and B at x 10;
		// by 20.8 s it has moved past x -1 toward A.
		Wait(3.6f);
		Assert.Equal(0, spawned.position.x);
		Wait(0.3f);
		Assert.True(spawned.position.x < -1);
	}

	[Fact]
	public void ItsBulletThatMeetsTheCarTakesOneHealth()
	{
		Scene("Car:", "Bullet:EnemyBulletScript");
		Find("Car").tag = "Player";
		Place("Car", 0, -0.5f, 0);
		Place("Bullet", 0, -0.5f, 10);
		Find("Bullet").GetComponent<EnemyBulletScript>().bulletSpeed = 30;
		// At speed 30 the bullet covers 15 units in the 0.5 s wait, more than the 10 units from z
		// 10 to the car at z 0.
		Wait(0.5f);
		Assert.Equal(0, PlayerSwipeAnimation.playerHealth);
		Assert.Null(Find("Bullet"));
		Assert.True(Heard("EnemyBulletScript.explosionPlayer"));
	}

	[Fact]
	public void AnEmptyEnemyBarEndsTheLevelInScene4AfterFourSeconds()
	{
		Scene("EnemyHealth", "PlayFireWork", "DisableAudioLevel", "BaddyDeath");
		Find("BaddyDeath").GetComponent<BaddyDeath>().jumpSpeed = 30;
		Place("BaddyDeath", 0, -5, 0);
		Find("DisableAudioLevel").audio.Play();
		// The empty bar is the only trigger; BaddyDeath then rises from y -5 at jumpSpeed 30 while
		// the fireworks object goes and the level audio stops.
		EnemyHealth.barDisplay = 0;
		Wait(1);
		Assert.Null(Find("PlayFireWork"));
		Assert.False(Find("DisableAudioLevel").audio.isPlaying);
		Assert.True(Find("BaddyDeath").transform.position.y > -5);
		Wait(2.9f);
		// Level 20 is the test's own scene from Scene: it is still loaded at 3.9 s, and by 4.1 s
		// level 4 has replaced it, so the load comes about 4 s after the bar empties.
		Assert.Equal(20, Application.loadedLevel);
		Wait(0.2f);
		Assert.Equal(4, Application.loadedLevel);
	}
}

public class TrafficTests : GameTest
{
	[Fact]
	public void NoTrafficForTenSecondsThenACarThatMeetsThePlayerTakesOneHealthAndAllStops()
	{
		Scene("SpawnController_Traffic", "SpawnController_Traffic_2", "Car:");
		GameObject traffic = Prefab("traffic", typeof(Car_Traffic));
		traffic.tag = "traffic";
		// carDestroy is the spark prefab that is counted as spark(Clone) below.
		Engine.Prefab("collider", traffic.transform).AddComponent<CarCollider>().carDestroy = Prefab("spark", typeof(SparkDestroy)).transform;
		Find("SpawnController_Traffic").GetComponent<SpawnController_Traffic>().objectsToSpawn = new[] { traffic };
		Find("SpawnController_Traffic_2").GetComponent<SpawnController_Traffic_2>().objectsToSpawn = new[] { traffic };
		Place("SpawnController_Traffic", 20, -0.5f, 100);
		Place("SpawnController_Traffic_2", 0, -0.5f, 100);
		Find("Car").tag = "Player";
		Place("Car", 0, -0.5f, -100);
		// At 9.9 s no traffic has spawned, yet SpawnController_Traffic_2 has already moved from x
		// 0 to somewhere between -24.5 and -3.
		Wait(9.9f);
		Assert.Equal(0, Count("traffic(Clone)"));
		Assert.InRange(Find("SpawnController_Traffic_2").transform.position.x, -24.5f, -3);
		// By 11.4 s the spawners have made two cars in all.
		Wait(1.5f);
		Assert.Equal(2, Count("traffic(Clone)"));
		Transform first = Find("traffic(Clone)").transform;
		// The car is put 5 units behind the first traffic car in z; within 0.2 s the health is 0,
		// that car is gone and one spark is left, which is gone 0.3 s later.
		Find("Car").transform.position = first.position + new Vector3(0, 0, -5);
		Wait(0.2f);
		Assert.Equal(0, PlayerSwipeAnimation.playerHealth);
		Assert.Equal(1, Count("traffic(Clone)"));
		Assert.Equal(1, Count("spark(Clone)"));
		Wait(0.3f);
		Assert.Equal(0, Count("spark(Clone)"));
		// After the hit the remaining car holds still and no more cars spawn over the next 6 s;
		// the positions are compared through their ToString text.
		Vector3 still = Find("traffic(Clone)").transform.position;
		Wait(6);
		Assert.Equal(still.ToString(), Find("traffic(Clone)").transform.position.ToString());
		Assert.Equal(1, Count("traffic(Clone)"));
	}

	[Fact]
	public void AZoomingCarLeavesASparkAndGameoverCollisionTakesAll()
	{
		Scene("Car:", "Zoom:Car_Traffic_On_1,Car_TrafficSoundSpark", "Gameover:GameoverCollision");
		GameObject spark = Prefab("spark", typeof(TimedObjectDestructor));
		Find("Zoom").GetComponent<Car_TrafficSoundSpark>().Spark = spark.transform;
		Find("Car").tag = "Player";
		Place("Car", 0, -0.5f, 0);
		Place("Zoom", 0, -0.5f, 10);
		Place("Gameover", 0, -0.5f, 100);
		// Zoom starts 10 units ahead of the car; within 0.3 s it is gone with its sound and one
		// spark, yet the player's health stays at 1.
		Wait(0.3f);
		Assert.Null(Find("Zoom"));
		Assert.True(Heard("Car_TrafficSoundSpark.ZoomSound"));
		Assert.Equal(1, Count("spark(Clone)"));
		Assert.Equal(1, PlayerSwipeAnimation.playerHealth);
		// TimedObjectDestructor has removed the spark 1 s later.
		Wait(1);
		Assert.Equal(0, Count("spark(Clone)"));
		// Gameover is then put 1 unit from the car; 0.1 s later the health is 0 and the Gameover
		// object is gone.
		Place("Gameover", 0, -0.5f, 1);
		Wait(0.1f);
		Assert.Equal(0, PlayerSwipeAnimation.playerHealth);
		Assert.Null(Find("Gameover"));
		Assert.True(Heard("GameoverCollision.explosionSound"));
	}
}

public class CoinTests : GameTest
{
	[Theory]
	[InlineData(false, 270)]
	[InlineData(true, 540)]
	public void EachCoinMetAddsItsPointsDoubledWhenTheCoinDoublerIsOwned(bool doubler, int points)
	{
		// Without the key the five coins score 270 in all; with coindoublerpurchased set, the same
		// coins score 540, exactly double.
		if (doubler)
		{
			PlayerPrefs.SetInt("coindoublerpurchased", 1);
		}
		string[] coins = { "MoneyScript", "MoneySpeed1", "MoneySpeed2", "BackUpMoneyScript", "BackUpMoneyMap" };
		Scene("Car:", "CoinDamageDoubler", coins[0], coins[1], coins[2], coins[3], coins[4]);
		Find("Car").tag = "Player";
		Place("Car", 0, -0.5f, 0);
		foreach (string coin in coins)
		{
			Place(coin, 0, -0.5f, 50);
		}
		// A frame with every coin at z 50 comes before they are moved to z 1, beside the car at z
		// 0; the score lands in the next frame, and every coin is gone one frame after that.
		Engine.Step(0.02f);
		foreach (string coin in coins)
		{
			Place(coin, 0, -0.5f, 1);
		}
		Engine.Step(0.02f);
		Assert.Equal(points, PlayerSwipeAnimation.playerScore);
		Assert.True(Heard("MoneyScript.MoneySound"));
		Assert.Equal(doubler, CoinDamageDoubler.doublePointsPurchased);
		Engine.Step(0.02f);
		Assert.All(coins, coin => Assert.Null(Find(coin)));
	}

	[Fact]
	public void AMagnetTurnsOnAndMoneyScriptThenMovesItsCoinsInTheCamerasFrame()
	{
		Scene("Main Camera:Camera", "Car:", "Magnet", "MoneyScript");
		Find("Car").tag = "Player";
		// MoneyScript moves at speed 10 from z 40, and Magnet sits 1 unit from the car, so two
		// frames are enough to switch the magnet on and remove it.
		Find("MoneyScript").GetComponent<MoneyScript>().speed = 10;
		Place("MoneyScript", 0, -0.5f, 40);
		Place("Magnet", 0, 0, 1);
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.True(Magnet.magnetActive);
		Assert.True(Heard("Magnet.collectionSound"));
		Assert.Null(Find("Magnet"));
		Wait(1);
		// After 1 s more the coin has moved about 10 units, which puts it between z 29 and 31.
		Assert.InRange(Find("MoneyScript").transform.position.z, 29, 31);
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("exception"));
	}

	[Theory]
	[InlineData(0, 2)]
	[InlineData(3, 8)]
	[InlineData(5, 15)]
	public void ATimeRewindTakesOffSecondsByTheUpgradesBought(int upgrades, int seconds)
	{
		// Upgrades 1 to n each get their own key; e.g. 3 upgrades take 8 s off, so 30 becomes 22
		// on both timers.
		for (int i = 1; i <= upgrades; i++)
		{
			PlayerPrefs.SetInt("upgrade_" + i + "Done_timeRewind", 1);
		}
		Scene("UpgradePowerUpsManager", "Car:", "TimeRewind");
		Find("Car").tag = "Player";
		Place("TimeRewind", 0, 0, 50);
		Engine.Step(0.02f);
		// The timers are set to 30 only after the first frame, and the rewind is then moved next
		// to the car.
		PlayerScore.time = PlayerScore.levelTimer = 30;
		Place("TimeRewind", 0, 0, 1);
		Engine.Step(0.02f);
		Assert.Equal(30 - seconds, PlayerScore.time);
		Assert.Equal(30 - seconds, PlayerScore.levelTimer);
		Assert.True(Heard("TimeRewind.collectionSound"));
	}

	[Fact]
	public void PickUpsSpawnAfterTenToFourteenSecondsAndParentToCarFollowsTheCar()
	{
		Scene("Car:", "ParentToCar", "Spawner_Abilities");
		Find("Car").tag = "Player";
		Find("Spawner_Abilities").GetComponent<Spawner_Abilities>().objectsToSpawn = new[] { Prefab("pick-up") };
		// One frame parents ParentToCar to the car; 10.92 s in there is no pick-up yet, and by
		// 15.22 s there is exactly one.
		Engine.Step(0.02f);
		Assert.Same(Find("Car").transform, Find("ParentToCar").transform.parent);
		Wait(10.9f);
		Assert.Equal(0, Count("pick-up(Clone)"));
		Wait(4.3f);
		Assert.Equal(1, Count("pick-up(Clone)"));
	}
}

public class ShieldTests : GameTest
{
	[Fact]
	public void AShieldIsUsableAfter5Point5SecondsAndLetsTrafficPassFor15()
	{
		PlayerPrefs.SetInt("Shield", 1);
		Scene("PurchaseManager", "ShieldActive", "SpawnControllerShield", "Car:", "Gameover:GameoverCollision");
		Find("SpawnControllerShield").GetComponent<SpawnControllerShield>().shield = new[] { Prefab("glow", typeof(ShieldMove)) };
		Find("Car").tag = "Player";
		Place("Gameover", 0, 0, 100);
		// With one shield bought, at 5.4 s only the not-active form of the button is drawn; by 5.6
		// s the button can be pressed.
		Wait(5.4f);
		Assert.False(Drawn("ShieldActive.shield"));
		Assert.True(Drawn("ShieldActive.shieldNotActive"));
		Wait(0.2f);
		// The press uses up the shield (1 becomes 0), parents the glow copy to the car and
		// switches off Gameover's collider.
		Press("ShieldActive.shield");
		Assert.Equal(0, PlayerPrefs.GetInt("Shield"));
		Assert.Same(Find("Car").transform, Find("glow(Clone)").transform.parent);
		Assert.False(Find("Gameover").collider.enabled);
		// Gameover put onto the car for 0.1 s leaves the player's health at 1.
		Place("Gameover", 0, 0, 0);
		Wait(0.1f);
		Assert.Equal(1, PlayerSwipeAnimation.playerHealth);
		Place("Gameover", 0, 0, 100);
		// Fifteen seconds later the shield has ended: Gameover's collider is back on, the glow is
		// gone and the button is not drawn.
		Wait(15);
		Assert.False(SpawnControllerShield.spawningShield);
		Assert.True(Find("Gameover").collider.enabled);
		Assert.Null(Find("glow(Clone)"));
		Assert.False(Drawn("ShieldActive.shield"));
	}
}

public class BackupTests : GameTest
{
	[Fact]
	public void ABackupSpawnsItsHelperAndBulletsWhoseHitTakesAFifthAndRestsTenSeconds()
	{
		// Two backups are owned, and the press uses up one of them.
		PlayerPrefs.SetInt("BackUp", 2);
		Scene("PurchaseManager", "BackUpActive", "SpawnControllerBackUp", "SpawnControllerBackUpBullet", "BackUpTimerScript", "Enemy:");
		GameObject bullet = Prefab("backup bullet", typeof(bulletBackUpScript));
		bullet.GetComponent<bulletBackUpScript>().money = Prefab("coin").transform;
		Find("SpawnControllerBackUp").GetComponent<SpawnControllerBackUp>().objectToSpawn = Prefab("helper", typeof(MoveBackUp)).transform;
		Find("SpawnControllerBackUpBullet").GetComponent<SpawnControllerBackUpBullet>().objectToSpawn = bullet.transform;
		Place("SpawnControllerBackUp", 0, 0, 100);
		Place("SpawnControllerBackUpBullet", 0, -0.5f, 0);
		Find("Enemy").tag = "enemy";
		Place("Enemy", 0, -0.5f, -20);
		// Wait(5.4) and then 0.2 s bring the time to 5.6 s, when the button is first drawn; Press
		// adds two frames of 0.02 s.
		Wait(5.4f);
		Assert.False(Drawn("BackUpActive.backUp"));
		Wait(0.2f);
		Press("BackUpActive.backUp");
		Assert.Equal(1, PlayerPrefs.GetInt("BackUp"));
		Assert.Equal(1, Count("helper(Clone)"));
		// Within 1 s a backup bullet has taken a fifth off the enemy's bar (1 to 0.8) and dropped
		// one coin.
		Wait(1);
		Assert.Equal(0.8f, EnemyHealth.barDisplay, 4);
		Assert.Equal(1, Count("coin(Clone)"));
		Assert.Equal(0, Count("backup bullet(Clone)"));
		Assert.InRange(Find("helper(Clone)").transform.position.z, 28, 31);
		Assert.True(BackUpTimerScript.timeLeft < 55);
		// The press ended at about 5.64 s; the button is still hidden at 15.44 s and is back by
		// 15.74 s, about 10 s of rest.
		Wait(8.8f);
		Assert.False(Drawn("BackUpActive.backUp"));
		Wait(0.3f);
		Assert.True(Drawn("BackUpActive.backUp"));
	}
}
