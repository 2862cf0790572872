using UnityEngine;

/// <summary>
/// Reads the saved sound setting and applies it to all sound. Settings draws its button from
/// audioActive: 0 is off, 1 is on.
/// </summary>
[System.Serializable]
public class AudioManager : MonoBehaviour
{
	[System.NonSerialized]
	public static int audioActive;

	public virtual void Awake()
	{
		// A fresh install has no saved setting, so it starts with sound.
		audioActive = PlayerPrefs.GetInt("audioActive", 1);
		AudioListener.volume = audioActive;
	}
}
