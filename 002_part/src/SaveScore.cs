using UnityEngine;

/// <summary>
/// Holds the coin total that the screens load from and save to PlayerPrefs "all player imaan".
/// </summary>
[System.Serializable]
public class SaveScore : MonoBehaviour
{
	[System.NonSerialized]
	public static int levelPlayerScore;
}
