using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scenes, which the engine's scene files would hold: each index lists its objects, one per
/// script and named after it ("Name:Component,Component" for an object of its own). What the
/// inspector would hold is filled with blank placeholders.
/// </summary>
public static class Scenes
{
	static readonly string[] prefs = { "CarCharacterManager", "Car1Prefs", "Car2Prefs", "Car3Prefs", "Character1Prefs", "Character2Prefs", "Character3Prefs" };

	public static readonly Dictionary<int, string[]> table = new Dictionary<int, string[]>
	{
		{ 0, new[] { "LoadMainMenu" } },
		{ 1, Join(new[] { "MainMenu", "Settings", "AudioManager", "DontDestroyOnLoadScript" }, prefs) },
		{ 2, Join(new[] { "CarSelection", "CarSpawner", "CharacterSelection", "CharacterSpawner", "UpDown", "StartGame", "BackToMenu", "NotEnoughCoins" }, prefs) },
		{ 3, new[] { "Main Camera:Camera,MainCameraPosition,CinematicCamera", "PlayerObject:", "Baddy:",
			"CarSpawnerLevel", "CharacterSpawnerLevel", "GunSpawnerScript", "GunSoundSpawner", "SwipeLCS", "SwipeRCS", "SwipeTCS", "Smoke", "PlayFlame",
			"Move_Map", "SpawnControllerMap", "SpawnController_Traffic", "SpawnController_Traffic_2", "SpawnControllerEnemy", "Spawner_Abilities",
			"SpawnControllerShield", "SpawnControllerBackUp", "SpawnControllerBackUpBullet", "LevelTimerScript", "EnemyTimerScript", "BackUpTimerScript",
			"TimerReviveScript", "PlayerScore", "EnemyHealth", "PauseScript", "InstructionScript", "CountDown", "AreYouSure", "AreYouSureRestart", "Revive",
			"GetMoreCoins", "ShieldActive", "BackUpActive", "PurchaseManager", "UpgradePowerUpsManager", "CoinDamageDoubler", "DisableAudioLevel", "PlayFireWork" } },
		{ 4, new[] { "BackToMenu", "SaveScore" } },
		{ 5, new[] { "UpgradesScreen", "BackToMenu", "NotEnoughCoinsUpgrade" } },
		{ 6, new[] { "BackToMenu" } },
		{ 8, new[] { "UpgradeMagnet", "UpgradeTimeRewind", "UpgradePowerUpsManager", "NotEnoughCoinsUpgrade", "BackToMenu" } },
		{ 9, new[] { "PurchaseShieldBackUp", "PurchaseManager", "NotEnoughCoinsUpgrade", "BackToMenu" } },
	};

	static string[] Join(string[] first, string[] second)
	{
		List<string> all = new List<string>(first);
		all.AddRange(second);
		return all.ToArray();
	}

	public static void Register()
	{
		foreach (KeyValuePair<int, string[]> scene in table)
		{
			string[] objects = scene.Value;
			Engine.Register(scene.Key, () => Build(objects));
		}
	}

	public static void Build(string[] objects)
	{
		foreach (string entry in objects)
		{
			string[] parts = entry.Split(':');
			GameObject gameObject = new GameObject(parts[0]);
			foreach (string typeName in (parts.Length > 1 ? parts[1] : parts[0]).Split(',', StringSplitOptions.RemoveEmptyEntries))
			{
				Type type = typeof(MainMenu).Assembly.GetType(typeName) ?? typeof(Camera).Assembly.GetType("UnityEngine." + typeName);
				Carry(gameObject, type);
			}
			// The object's own audio source holds a blank clip named after it.
			gameObject.audio.clip = new AudioClip { name = parts[0] + ".audio" };
		}
	}

	/// <summary>
	/// Adds a component to a placeholder, a script with its own placeholders filled.
	/// </summary>
	public static Component Carry(GameObject gameObject, Type type)
	{
		Component component = gameObject.AddComponent(type);
		if (component is MonoBehaviour)
		{
			Fill((MonoBehaviour)component);
		}
		return component;
	}

	/// <summary>
	/// An empty asset field gets a blank asset named "Script.field"; the prefab fields get one blank
	/// prefab per script, outside the scene, carrying each component type that they name. The car
	/// placeholder is tagged "Player", as the car is.
	/// </summary>
	public static void Fill(MonoBehaviour script)
	{
		string owner = script.GetType().Name;
		GameObject prefab = null;
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
			object value;
			if (field.GetValue(script) != null)
			{
				continue;
			}
			if (type == typeof(Texture2D) || type == typeof(AudioClip) || type == typeof(GUISkin))
			{
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
				asset.name = owner + "." + field.Name;
				value = asset;
			}
			else if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				if (prefab == null)
				{
					prefab = Engine.Prefab(owner + ".prefab");
					prefab.tag = owner.StartsWith("CarSpawner") ? "Player" : prefab.tag;
				}
				value = type == typeof(GameObject) ? prefab : (object)prefab.GetComponent(type) ?? Carry(prefab, type);
			}
			else if (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && type != typeof(string))
			{
				// The inspector holds an instance of each serializable class, such as Location.
				value = Activator.CreateInstance(type);
			}
			else
			{
				continue;
			}
			if (field.FieldType.IsArray)
			{
				Array array = Array.CreateInstance(type, 1);
				array.SetValue(value, 0);
				value = array;
			}
			field.SetValue(script, value);
		}
	}
}
