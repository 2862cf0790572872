using UnityEngine;

/// <summary>
/// The same prompt for the upgrade screens.
/// </summary>
[System.Serializable]
public class NotEnoughCoinsUpgrade : NotEnoughCoins
{
	[System.NonSerialized]
	public static new bool areYouSure;

	protected override bool isUp
	{
		get { return areYouSure; }
		set { areYouSure = value; }
	}
}
