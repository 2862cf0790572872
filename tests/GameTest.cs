using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh stand-in with the example's scenes registered.
/// </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Engine.Reset();
		Scenes.Register();
	}

	/// <summary>
	/// Runs the given seconds of frames, 60 a second.
	/// </summary>
	protected static void Wait(float seconds)
	{
		for (int frames = (int)System.Math.Round(seconds * 60); frames > 0; frames--)
		{
			Engine.Step(1 / 60f);
		}
	}

	/// <summary>
	/// Presses a drawn button and runs one fixed step.
	/// </summary>
	protected static void Press(string label)
	{
		Assert.True(Drawn(label), label + " is not on the screen");
		Engine.Press(label);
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
}
