using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: plays the engine's host part. It builds the scenes, feeds the player's input from
/// standard input, a command a line, runs the frames on the stand-in and prints what the player
/// would see and hear. Usage: dotnet run --project example [SCENE] [--prefs FILE]
/// </summary>
public static class Program
{
	static int printed;
	static bool quit;
	static readonly HashSet<string> exceptions = new HashSet<string>();

	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		string prefs = "playerprefs.txt";
		int level = 0;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--prefs")
			{
				prefs = args[++i];
			}
			else
			{
				level = int.Parse(args[i]);
			}
		}
		Engine.Reset();
		Engine.UsePrefsFile(prefs);
		Scenes.Register();
		Engine.Load(level);
		Print();
		string line;
		while (!quit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string rest = words.Length > 1 ? line.Trim().Substring(words[0].Length).Trim() : "";
			switch (words.Length == 0 ? "" : words[0])
			{
				case "":
					break;
				case "wait":
					for (int frames = (int)Math.Round(float.Parse(rest) * 60); frames > 0 && !quit; frames--)
					{
						Frame(1 / 60f);
					}
					break;
				case "press":
					if (Engine.Controls.Any(c => c.kind == "Button" && c.label == rest))
					{
						Engine.Press(rest);
						Frame();
					}
					else
					{
						Console.WriteLine("no control " + rest + " on the screen");
					}
					break;
				case "key":
					Engine.Key(Enum.Parse<KeyCode>(rest));
					Frame();
					break;
				case "click":
					Engine.Click();
					Frame();
					break;
				case "tilt":
					Engine.Tilt(float.Parse(rest));
					break;
				case "swipe":
					Swipe(float.Parse(words[1]), float.Parse(words[2]));
					break;
				case "screen":
					Engine.Controls.ForEach(Console.WriteLine);
					break;
				default:
					Console.WriteLine("unknown command " + words[0]);
					break;
			}
		}
	}

	/// <summary>
	/// A frame that takes input lasts one fixed step, so that FixedUpdate sees the input once.
	/// </summary>
	static void Frame(float seconds = 0.02f)
	{
		Engine.Step(seconds);
		Print();
	}

	/// <summary>
	/// A touch drawn across the middle of the screen over five frames.
	/// </summary>
	static void Swipe(float from, float to)
	{
		float y = Screen.height / 2f;
		float step = (to - from) / 4;
		Engine.Touch(TouchPhase.Began, from, y, 0, 0);
		Frame();
		for (int i = 1; i < 4; i++)
		{
			Engine.Touch(TouchPhase.Moved, from + step * i, y, step, 0);
			Frame();
		}
		Engine.Touch(TouchPhase.Ended, to, y, step, 0);
		Frame();
	}

	/// <summary>
	/// Prints what the frames added to the log; an exception only the first time it is thrown.
	/// </summary>
	static void Print()
	{
		for (; printed < Engine.Log.Count; printed++)
		{
			string entry = Engine.Log[printed];
			if (!entry.StartsWith("exception") || exceptions.Add(entry))
			{
				Console.WriteLine(entry);
			}
			quit |= entry == "quit";
		}
	}
}
