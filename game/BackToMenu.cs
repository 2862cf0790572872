/*
 * Shows a transparent image button that, when clicked, plays a click sound, waits 0.1 seconds,
 * clears NotEnoughCoins.areYouSure and loads scene 1. Holding Escape loads scene 1 straight away,
 * with no sound and no flag reset.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BackToMenu : MonoBehaviour
{
	public AudioClip buttonPressed;
	public Location position = new Location();
	public Size button = new Size();
	public Texture2D backToMenu;

	public virtual void Start()
	{
		button.updateSize();
		position.updateLoaction();
	}
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}
	public virtual void OnGUI()
	{
		GUI.backgroundColor = new Color(0,0,0,0);
		// The button is square with side button.offSet.y, and its top sits that far above
		// position.offSet.y, so its bottom edge lands on the position point.
		if(GUI.Button(new Rect(position.offSet.x,position.offSet.y-button.offSet.y,
		              button.offSet.y,button.offSet.y),
		              backToMenu))
		{
			StartCoroutine(PlayAudioButton());

		}


	}

	public virtual IEnumerator PlayAudioButton()
	{
		audio.PlayOneShot(buttonPressed,1);
		yield return new WaitForSeconds(0.1f);
		NotEnoughCoins.areYouSure = false;	
		Application.LoadLevel(1);
		
	}

	public virtual void Main()
	{

	}
}
