using UnityEngine;

/// <summary>
/// The menu music. Its object is kept across scene loads, so the music runs on through the menu
/// screens; it stops while audioStop is true and plays again once it is false.
/// </summary>
[System.Serializable]
public class DontDestroyOnLoadScript : MonoBehaviour
{
	[System.NonSerialized]
	public static bool audioStop;

	// The copy kept from the first load of the menu; a later load's copy goes.
	[System.NonSerialized]
	public static DontDestroyOnLoadScript kept;

	public virtual void Awake()
	{
		if (kept != null)
		{
			Destroy(gameObject);
		}
		else
		{
			kept = this;
			DontDestroyOnLoad(gameObject);
		}
	}

	public virtual void Update()
	{
		if (audioStop == true)
		{
			audio.Stop();
		}
		else if (!audio.isPlaying)
		{
			audio.Play();
		}
	}
}
