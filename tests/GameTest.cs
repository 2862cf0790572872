using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh stand-in with the example's scenes registered, and from the
/// values that the game's statics start with.
/// </summary>
public abstract class GameTest
{
	static readonly Dictionary<FieldInfo, object> start = typeof(MainMenu).Assembly.GetTypes()
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => f.GetValue(null));

	protected GameTest()
	{
		foreach (KeyValuePair<FieldInfo, object> field in start)
		{
			field.Key.SetValue(null, field.Value);
		}
		Engine.Reset();
		Scenes.Register();
	}

	/// <summary>
	/// Runs the given seconds of frames, 60 a second.
	/// </summary>
	protected static void Wait(float seconds)
	{
		for (int frames = (int)Math.Round(seconds * 60); frames > 0; frames--)
		{
			Engine.Step(1 / 60f);
		}
	}

	/// <summary>
	/// Presses a drawn button in a frame of one fixed step, and runs one more so that the screen
	/// shows what the press did.
	/// </summary>
	protected static void Press(string label)
	{
		Assert.True(Drawn(label), label + " is not on the screen");
		Engine.Press(label);
		Engine.Step(0.02f);
		Engine.Step(0.02f);
	}

	/// <summary>
	/// A touch drawn across the middle of the screen.
	/// </summary>
	protected static void Swipe(float from, float to)
	{
		Engine.Touch(TouchPhase.Began, from, 360, 0, 0);
		Engine.Step(0.02f);
		Engine.Touch(TouchPhase.Moved, (from + to) / 2, 360, (to - from) / 2, 0);
		Engine.Step(0.02f);
		Engine.Touch(TouchPhase.Ended, to, 360, (to - from) / 2, 0);
		Engine.Step(0.02f);
	}

	protected static bool Drawn(string label)
	{
		return Engine.Controls.Any(c => c.label == label);
	}

	protected static bool Heard(string clip)
	{
		return Engine.Log.Contains("sound " + clip);
	}

	protected static int Count(string name)
	{
		return Engine.Objects.Count(o => o.name == name);
	}

	protected static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	/// <summary>
	/// Car 1 in red and character 1's normal costume, owned and chosen, as the selection screen
	/// saves them.
	/// </summary>
	protected static void OwnCarAndCostume()
	{
		foreach (string key in new[] { "carRedPurchased", "car1_Red", "character1NormalPurchased", "character1_Normal", "anyCarSelected" })
		{
			PlayerPrefs.SetInt(key, 1);
		}
	}

	/// <summary>
	/// With the car and costume owned, the main menu's start, up to the level's load.
	/// </summary>
	protected static void StartLevel()
	{
		OwnCarAndCostume();
		Engine.Load(1);
		Wait(0.1f);
		Press("MainMenu.start");
		while (Application.loadedLevel != 3)
		{
			Engine.Step(1 / 60f);
		}
	}

	/// <summary>
	/// The level's object spawned from a script's placeholder prefab.
	/// </summary>
	protected static GameObject Spawned(string script)
	{
		return Find(script + ".prefab(Clone)");
	}

	/// <summary>
	/// A scene of the test's own, built as the example builds its scenes, and loaded.
	/// </summary>
	protected static void Scene(params string[] objects)
	{
		Engine.Register(20, () => Scenes.Build(objects));
		Engine.Load(20);
	}

	/// <summary>
	/// A prefab carrying the given components, their placeholders filled as the example fills them.
	/// </summary>
	protected static GameObject Prefab(string name, params Type[] components)
	{
		GameObject prefab = Engine.Prefab(name);
		foreach (Type type in components)
		{
			Scenes.Carry(prefab, type);
		}
		return prefab;
	}

	protected static void Place(string name, float x, float y, float z)
	{
		Find(name).transform.position = new Vector3(x, y, z);
	}
}
