/*
 * Stops the attached AudioSource on each physics step, silencing anything it plays.
 */
using UnityEngine;

[System.Serializable]
public class DisableAudio : MonoBehaviour {

	public void FixedUpdate()
	{
		audio.Stop();
	}

	public void Main () {
	}
}
