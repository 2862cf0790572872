// Plain stand-in for the Unity engine: time, scenes, the screen and the saved preferences.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal static float frameTime;
		internal static bool inFixedStep;

		/// <summary>
		/// The frame's scaled time; inside FixedUpdate the fixed step.
		/// </summary>
		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : frameTime; } }
		public static float fixedDeltaTime { get { return 0.02f; } }
		public static float timeScale = 1;
		public static float timeSinceLevelLoad { get; internal set; }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Acts at the end of the frame.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void Quit()
		{
			Engine.Log.Add("quit");
		}

		public static void OpenURL(string url)
		{
			Engine.Log.Add("url " + url);
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	/// <summary>
	/// Kept in memory, and written to the host's file, a "key=value" line each, when it names one.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		internal static string file;

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			if (file != null)
			{
				List<string> lines = new List<string>();
				foreach (KeyValuePair<string, int> pair in values)
				{
					lines.Add(pair.Key + "=" + pair.Value);
				}
				File.WriteAllLines(file, lines);
			}
		}
	}
}
