using UnityEngine;

/// <summary>
/// Asks before the pause menu's quit: yes leaves the level for the main menu, unpaused; no puts the
/// question down.
/// </summary>
[System.Serializable]
public class AreYouSure : MonoBehaviour
{
	public AudioClip buttonPressed;
	public Location position = new Location();
	public Size button = new Size();
	public Size button_2 = new Size();

	public Texture2D question;
	public Texture2D yesButton;
	public Texture2D noButton;

	[System.NonSerialized]
	public static bool sure;

	/// <summary>
	/// The flag this question stands for; AreYouSureRestart has its own.
	/// </summary>
	protected virtual bool isUp
	{
		get { return sure; }
		set { sure = value; }
	}

	public virtual void Start()
	{
		button.updateSize();
		button_2.updateSize();
		position.updateLoaction();
	}

	public virtual void OnGUI()
	{
		GUI.backgroundColor = new Color(0, 0, 0, 0);

		if (isUp == true)
		{
			GUI.Box(new Rect(position.offSet.x, position.offSet.y, button.offSet.y, button.offSet.y), question);

			if (GUI.Button(new Rect(position.offSet.x, position.offSet.y + button.offSet.y, button_2.offSet.y, button_2.offSet.y), yesButton))
			{
				audio.PlayOneShot(buttonPressed, 1);
				isUp = false;
				Yes();
			}

			if (GUI.Button(new Rect(position.offSet.x + button_2.offSet.y, position.offSet.y + button.offSet.y, button_2.offSet.y, button_2.offSet.y), noButton))
			{
				audio.PlayOneShot(buttonPressed, 1);
				isUp = false;
			}
		}
	}

	/// <summary>
	/// The game is paused while the question is up, so time runs again before the menu loads.
	/// </summary>
	public virtual void Yes()
	{
		PauseScript.isPaused = false;
		Time.timeScale = 1;
		Application.LoadLevel(1);
	}
}
