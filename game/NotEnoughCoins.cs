using UnityEngine;

/// <summary>
/// Prompt that the car and character screens raise when a purchase is short of coins. Its button
/// puts it down.
/// </summary>
[System.Serializable]
public class NotEnoughCoins : MonoBehaviour
{
	public AudioClip buttonPressed;
	public Location position = new Location();
	public Size button = new Size();
	public Size button_2 = new Size();

	public Texture2D notEnoughCoins;
	public Texture2D okButton;

	[System.NonSerialized]
	public static bool areYouSure;

	/// <summary>
	/// The flag this prompt stands for; NotEnoughCoinsUpgrade has its own.
	/// </summary>
	protected virtual bool isUp
	{
		get { return areYouSure; }
		set { areYouSure = value; }
	}

	public virtual void Start()
	{
		button.updateSize();
		button_2.updateSize();
		position.updateLoaction();
	}

	public virtual void OnGUI()
	{
		// Zero alpha makes button backgrounds invisible, so only the textures show.
		GUI.backgroundColor = new Color(0, 0, 0, 0);

		if (isUp == true)
		{
			GUI.Box(new Rect(position.offSet.x, position.offSet.y, button.offSet.y, button.offSet.y), notEnoughCoins);

			if (GUI.Button(new Rect(position.offSet.x, position.offSet.y + button.offSet.y, button_2.offSet.y, button_2.offSet.y), okButton))
			{
				audio.PlayOneShot(buttonPressed, 1);
				isUp = false;
			}
		}
	}
}
