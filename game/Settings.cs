using UnityEngine;
using System.Collections;

[System.Serializable]
public class Settings : MonoBehaviour {
	
	public AudioClip buttonPressed;
	public Location position = new Location();
	public Size button = new Size();

	public Texture2D settings;
	public Texture2D audioOn;
	public Texture2D audioOff;
	public Texture2D youtube;
	public Texture2D facebook;
	public Texture2D twitter;
	
	public bool settingsActive;

	public float startTime;
	
	public void Start () {
		button.updateSize();
		position.updateLoaction ();
	}
	
	public void Update () {
			
	}
	
	public void OnGUI () {
		
		GUI.backgroundColor = new Color (0,0,0,0);
		
		if (!settingsActive) 
		{
			if (GUI.Button (new Rect(position.offSet.x - button.offSet.y, position.offSet.y - button.offSet.y, button.offSet.y, button.offSet.y), settings)) 
			{
				audio.PlayOneShot(buttonPressed);
				settingsActive = true;
			}	
		}
		
		if (settingsActive == true) 
		{
			if (AudioManager.audioActive == 0) 
			{
				if (GUI.Button (new Rect(position.offSet.x - button.offSet.y, position.offSet.y - button.offSet.y*2, button.offSet.y, button.offSet.y), audioOff)) 
				{
					PlayerPrefs.SetInt("audioActive", 1);
					StartCoroutine(PlayAudioButton());	
				}		
			}
			else if (AudioManager.audioActive == 1) 
			{
				if (GUI.Button (new Rect(position.offSet.x - button.offSet.y, position.offSet.y - button.offSet.y*2, button.offSet.y, button.offSet.y), audioOn)) 
				{
					PlayerPrefs.SetInt("audioActive", 0);	
					StartCoroutine(PlayAudioButton());	
				}
			}	

			if (GUI.Button (new Rect(position.offSet.x - button.offSet.y, position.offSet.y - button.offSet.y*3, button.offSet.y, button.offSet.y), twitter))
			{	
				#if UNITY_IPHONE
				StartCoroutine(PlayAudioButtonTwitterApple());	
				#endif
				
				#if UNITY_ANDROID
				StartCoroutine(PlayAudioButtonTwitterGoogle());	
				#endif
				
				#if UNITY_WP8
				StartCoroutine(PlayAudioButtonTwitterGoogle());		
				#endif

				settingsActive = false;
			}
			

			
			
			if (GUI.Button (new Rect(position.offSet.x - button.offSet.y, position.offSet.y - button.offSet.y, button.offSet.y, button.offSet.y), settings)) 
			{
				audio.PlayOneShot(buttonPressed);
				settingsActive = false;
			}	
		}
	}
	
	public IEnumerator PlayAudioButton() {
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		Application.LoadLevel (1);
		
	}
	
	public IEnumerator PlayAudioButtonFacebookApple() {
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		Application.OpenURL("fb://profile/100000000000000");
		
		if (!(Time.timeSinceLevelLoad - startTime > 10)) 
			Application.OpenURL("https://www.facebook.com/profile.php?id=100000000000000&ref=tn_tnmn");

	}
	
	public IEnumerator PlayAudioButtonTwitterApple() {
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		Application.OpenURL("twitter:///user?screen_name=ExampleStudio");
		
		if (!(Time.timeSinceLevelLoad - startTime > 10)) 
			Application.OpenURL("https://twitter.com/ExampleStudio");
	}
	
	public IEnumerator PlayAudioButtonFacebookGoogle() {
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		Application.OpenURL("https://www.facebook.com/profile.php?id=100000000000000&ref=tn_tnmn");
	}
	
	public IEnumerator PlayAudioButtonTwitterGoogle() {
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		Application.OpenURL("https://twitter.com/ExampleStudio");
	}
	
	public void Main () {
		startTime = Time.timeSinceLevelLoad;
	}
}
