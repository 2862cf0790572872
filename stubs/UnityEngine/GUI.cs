// Plain stand-in for the Unity engine: the immediate-mode GUI. It draws nothing; each call is
// recorded for the host with its kind, its label and its rectangle on the screen.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static Color backgroundColor;
		public static Color color;
		public static GUISkin skin;
		internal static readonly Stack<Vector2> groups = new Stack<Vector2>();
		internal static Vector2 offset;
		internal static float layoutY;

		public static bool Button(Rect position, Texture2D image) { return Engine.Control("Button", image, position); }
		public static bool Button(Rect position, string text) { return Engine.Control("Button", text, position); }
		public static void Box(Rect position, Texture2D image) { Engine.Control("Box", image, position); }
		public static void Box(Rect position, string text) { Engine.Control("Box", text, position); }
		public static void Label(Rect position, Texture2D image) { Engine.Control("Label", image, position); }
		public static void Label(Rect position, string text) { Engine.Control("Label", text, position); }

		/// <summary>
		/// Only shifts the offset; Unity also clips to the group's rectangle.
		/// </summary>
		public static void BeginGroup(Rect position)
		{
			groups.Push(offset);
			offset = new Vector2(offset.x + position.x, offset.y + position.y);
		}

		public static void EndGroup()
		{
			offset = groups.Pop();
		}
	}

	public sealed class GUILayoutOption
	{
		internal bool isWidth;
		internal float value;
	}

	/// <summary>
	/// Layout buttons are stacked down the scroll view.
	/// </summary>
	public static class GUILayout
	{
		public static GUILayoutOption Width(float width) { return new GUILayoutOption { isWidth = true, value = width }; }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption { value = height }; }

		/// <summary>
		/// Returns the given position and ignores the options; Unity returns the position the
		/// player has scrolled to and sizes the view by the options.
		/// </summary>
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
		{
			GUI.BeginGroup(new Rect(-scrollPosition.x, -scrollPosition.y, 0, 0));
			GUI.layoutY = 0;
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			GUI.EndGroup();
		}

		public static bool Button(Texture2D image, params GUILayoutOption[] options)
		{
			float width = 0;
			float height = 0;
			foreach (GUILayoutOption option in options)
			{
				if (option.isWidth)
				{
					width = option.value;
				}
				else
				{
					height = option.value;
				}
			}
			GUI.layoutY += height;
			return GUI.Button(new Rect(0, GUI.layoutY - height, width, height), image);
		}
	}
}
