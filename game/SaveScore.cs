using UnityEngine;

/// <summary>
/// Holds the coin total that the screens load from and save to PlayerPrefs "all player imaan".
/// At the level's end it adds the run's coins to the total and saves it.
/// </summary>
[System.Serializable]
public class SaveScore : MonoBehaviour
{
	[System.NonSerialized]
	public static int levelPlayerScore;

	public virtual void Start()
	{
		levelPlayerScore = PlayerPrefs.GetInt("all player imaan") + PlayerSwipeAnimation.playerScore;
		PlayerPrefs.SetInt("all player imaan", levelPlayerScore);
	}
}
