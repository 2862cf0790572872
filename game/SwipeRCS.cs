using UnityEngine;

/// <summary>
/// Takes the swipes that start in the right third of the screen, where a swipe can only go left.
/// </summary>
[System.Serializable]
public class SwipeRCS : SwipeTCS
{
	[System.NonSerialized]
	public static new bool Left, LeftSmoke, LeftPlayer;

	protected override bool Takes(float x)
	{
		return x >= Screen.width * 2 / 3f;
	}

	protected override void Swiped(bool right)
	{
		if (right == false)
		{
			Left = LeftSmoke = LeftPlayer = true;
		}
	}
}
