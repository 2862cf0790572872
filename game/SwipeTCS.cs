using UnityEngine;

/// <summary>
/// Touch swipes that make the car swerve. A swipe is a touch that moves sideways by more than
/// minSwipe pixels, and more than it moves up or down; it raises the flags of its direction once,
/// for PlayerSwipeAnimation, Smoke and Character_1 to read and clear. This one takes swipes that
/// start in the middle third of the screen, either way.
/// </summary>
[System.Serializable]
public class SwipeTCS : MonoBehaviour
{
	[System.NonSerialized]
	public static bool Left, Right, LeftSmoke, RightSmoke, LeftPlayer, RightPlayer;

	const float minSwipe = 50;
	Vector2 start;
	bool swiping;

	public virtual void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				start = touch.position;
				swiping = Takes(start.x);
			}
			else if (touch.phase == TouchPhase.Ended && swiping == true)
			{
				swiping = false;
				float x = touch.position.x - start.x;
				if (Mathf.Abs(x) > minSwipe && Mathf.Abs(x) > Mathf.Abs(touch.position.y - start.y))
				{
					Swiped(x > 0);
				}
			}
		}
	}

	protected virtual bool Takes(float x)
	{
		return x >= Screen.width / 3f && x < Screen.width * 2 / 3f;
	}

	protected virtual void Swiped(bool right)
	{
		if (right == true)
		{
			Right = RightSmoke = RightPlayer = true;
		}
		else
		{
			Left = LeftSmoke = LeftPlayer = true;
		}
	}
}
