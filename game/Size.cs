using UnityEngine;

/// <summary>
/// Size Module.
/// <summary>

/// <summary>
/// Determines <see cref="Size"/> of the Buttons.
/// </summary>
[System.Serializable]
public class Size {
	/// <summary>
	/// Serializable so the chosen size type is stored with the owning component in the Inspector.
	/// </summary>
	[System.Serializable]
	/// <summary>
	/// Defines all of the sizes in the game.
	/// </summary>
	public enum Button 	{
		MenuButtons,												/* Size of the Menu Buttons. */
		GameButtons,												/* Size of the In-Game Buttons. */
		ReviveButton,												/* Size of the Reivive Button. */
		EnemyHealth,												/* Size of the EnemyHealth Button. */
		PlayButton,												    /* Size of the Play Button. */
		InApp,														/* Size of In-App buttons. */
		CarColours,													/* Size of Car Colours. */
		Scores,														/* Size of Scores Level Board. */
		Upgrades,													/* Size of Upgrades. */
		Scores_2,													/* Size of the Scores Button in Options Menu. */
	}
	
	public Button buttonSize = Button.MenuButtons;					/* Defaults size to the Menu Buttons. */
	
	public Vector2 offSet;											/* Graphical size of the Buttons of the buttons. */
	
	/// <summary>
	/// Updates the menu size.
	/// </summary>
	public virtual void  updateSize (){
		// Sizes are fractions of the current screen, so call again after a resolution change to
		// rescale.
		if(buttonSize == Button.MenuButtons)						/* offSet calculations for Menu Buttons. */
		{  									
			// Screen.width and Screen.height are ints, so integer division truncates before the
			// Vector2 is built: 1000/7 gives 142, not 142.86.
			offSet = new Vector2(Screen.width/7,Screen.height/5);	/* Size calculations in Pixels. */
		}
		else if (buttonSize == Button.GameButtons)					/* offSet calculations for Game Buttons. */
		{
			offSet = new Vector2(Screen.width/10,Screen.height/7);	/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.ReviveButton)					/* offSet calculations for Revive Buttons. */
		{
			offSet = new Vector2(Screen.width/5,Screen.height/13);	/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.EnemyHealth)					/* offSet calculations for the Enemy Health. */
		{
			// A float divisor keeps the fraction: 1000/3.5f gives about 285.7.
			offSet = new Vector2(Screen.width/3.5f,Screen.height/15);/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.PlayButton)					/* offSet calculations for the Play Button. */
		{
			offSet = new Vector2(Screen.width/5,Screen.height/4);	/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.InApp)							/* offSet calculations for the In-App Buttons. */
		{
			offSet = new Vector2(Screen.width/2.5f,Screen.height/10);/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.CarColours)					/* offSet calculations for the Car Painter. */
		{
			offSet = new Vector2(Screen.width/14,Screen.height/10);	/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.Scores)						/* offSet calculations for the Score Board. */
		{
			// Dividing by 1.5 makes the height two thirds of the screen: 600/1.5f gives 400.
			offSet = new Vector2(Screen.width/3,Screen.height/1.5f);/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.Upgrades)						/* offSet calculations for the Upgrades. */
		{
			offSet = new Vector2(Screen.width/2.5f,Screen.height/6);	/* Size calculations in Pixels. */
		}
		else if(buttonSize == Button.Scores_2)						/* offSet calculations for the Scores in Options. */
		{
			// Full width with two-thirds height, so this element spans the whole screen
			// horizontally.
			offSet = new Vector2(Screen.width,Screen.height/1.5f);	/* Size calculations in Pixels. */
		}
	}
}
