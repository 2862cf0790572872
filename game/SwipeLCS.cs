using UnityEngine;

/// <summary>
/// Takes the swipes that start in the left third of the screen, where a swipe can only go right.
/// </summary>
[System.Serializable]
public class SwipeLCS : SwipeTCS
{
	[System.NonSerialized]
	public static new bool Right, RightSmoke, RightPlayer;

	protected override bool Takes(float x)
	{
		return x < Screen.width / 3f;
	}

	protected override void Swiped(bool right)
	{
		if (right == true)
		{
			Right = RightSmoke = RightPlayer = true;
		}
	}
}
