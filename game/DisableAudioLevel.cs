/*
 * Stops this object's audio every frame once EnemyHealth.barDisplay is zero or less.
 */
using UnityEngine;

[System.Serializable]
public class DisableAudioLevel : MonoBehaviour {
	
	public virtual void Update()
	{
		if(!(EnemyHealth.barDisplay > 0))
		{
			audio.Stop();
		}
	}
	
	public virtual void Main () {}
}
