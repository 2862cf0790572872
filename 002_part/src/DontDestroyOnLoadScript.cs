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

	public virtual void Awake()
	{
		// Find gives the copy kept from an earlier load of the menu, if there is one; only that
		// one stays.
		if (GameObject.Find(gameObject.name) != gameObject)
		{
			Destroy(gameObject);
		}
		else
		{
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
