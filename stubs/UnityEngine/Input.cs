// Plain stand-in for the Unity engine: the player's input, as the host feeds it frame by frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Ended
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		internal static readonly List<KeyCode> keys = new List<KeyCode>();
		internal static readonly List<Touch> touchList = new List<Touch>();
		internal static bool click;

		/// <summary>
		/// The device's tilt, as the host sets it.
		/// </summary>
		public static Vector3 acceleration;

		public static Touch[] touches { get { return touchList.ToArray(); } }

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && click;
		}
	}
}
