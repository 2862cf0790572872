using UnityEngine;

/// <summary>
/// Asks before the pause menu's restart: yes restarts the level as a crash off the road does.
/// </summary>
[System.Serializable]
public class AreYouSureRestart : AreYouSure
{
	[System.NonSerialized]
	public static new bool sure;

	protected override bool isUp
	{
		get { return sure; }
		set { sure = value; }
	}

	/// <summary>
	/// RestartCrash reloads scene 3 and unpauses; it sits on the car, tagged "Player".
	/// </summary>
	public override void Yes()
	{
		GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerSwipeAnimation>().RestartCrash();
	}
}
