using UnityEngine;

/// <summary>
/// Location Module.
/// </summary>

/// <summary>
/// Determines the <see cref="Location"/> of the GUI scaled to the entire screen.
/// </summary>
[System.Serializable]
public class Location {
	/// <summary>
	/// Serializable so Inspector-set values survive; offSet is only the anchor point, callers add
	/// their own position.
	/// </summary>
	[System.Serializable]
	/// <summary>
	/// Provides 9 differnt reactive offSet for the images (graphics).
	/// </summary>
	public enum Point 	{
		TopLeft,													/* Normal 2D Start Coordinates. */
		TopRight,													/* Objects located the Top-Right. */
		TopCentre,													/* Objects located in the Top-Centre. */
		BottomLeft,													/* Objects located in the Bottom-Left. */
		BottomRight,												/* Objects located in the Bottom-Right. */
		BottomCentre,												/* Objects located in the Bottom-Centre. */
		Centre,														/* Object located in the centre. */
		LeftCentre,													/* Object located in the Left-Centre. */
		RightCentre,												/* Object located in the Right-Centre. */
	}
	
	/// <summary>
	/// Default TopLeft yields offSet (0, 0) until updateLoaction is called.
	/// </summary>
	public Point pointLocation = Point.TopLeft;						/* Defaults to the 9 point offSet Positions. */

	public Vector2 offSet;											/* Graphical ScreenLocation controling the offSet (position). */
	
	/// <summary>
	/// Updates the menu loaction.
	/// </summary>
	public virtual void  updateLoaction (){
		// Call again after a resolution or orientation change; offSet is not recomputed on its
		// own.
		if(pointLocation == Point.TopLeft)							/* If initialized with offSet TopLeft, then configure the offSet 
		                                                              * calculation. */
		{  										
			offSet = new Vector2(0 ,0);								/* Position calculation. */
		}
		else if (pointLocation == Point.TopRight)					/* If initialized with offSet TopRight, then configure the offSet 
		                                                              * calculation. */
		{
			// Right and bottom anchors use the full screen size, so callers must subtract the
			// element size to keep it on screen.
			offSet = new Vector2(Screen.width,0);					/* Position calculation. */
		}
		else if(pointLocation == Point.TopCentre)					/* If initialized with offSet TopCenter, then configure the offSet 
		                                                              * calculation. */
		{
			// Centre anchors divide by 2.5, not 2, giving 40% of the width; on a 1000 px wide
			// screen x is 400, leaving room for an element about 200 px wide to sit centred.
			offSet = new Vector2(Screen.width/2.5f,0);				/* Position calculation. */
		}
		else if(pointLocation == Point.BottomLeft)					/* If initialized with offSet BottomLeft, then configure the offSet 
		                                                              * calculation. */
		{
			offSet = new Vector2(0 ,Screen.height);					/* Position calculation. */
		}
		else if(pointLocation == Point.BottomRight)					/* If initialized with offSet BottomRight, then configure the offSet 
		                                                              * calculation. */
		{
			offSet = new Vector2(Screen.width ,Screen.height);		/* Position calculation. */
		}
		else if(pointLocation == Point.BottomCentre)				/* If initialized with offSet BottomCentre, then configure the offSet 
		                                                              * calculation. */
		{
			offSet = new Vector2(Screen.width/2.5f,Screen.height);	/* Position calculation. */
		}
		else if(pointLocation == Point.Centre)						/* If initialized with offSet Centre, then configure the offSet 
		                                                              * calculation.  */
		{
			// Both axes use 40%, so on 1000x500 the anchor is (400, 200).
			offSet = new Vector2(Screen.width/2.5f ,Screen.height/2.5f);/* Position calculation. */
		}
		else if(pointLocation == Point.LeftCentre)					/* If initialized with offSet LeftCentre, then configure the offSet
		                                                              * calculation. */
		{
			offSet = new Vector2(0 ,Screen.height/2.5f);			/* Position calculation. */
		}
		else if(pointLocation == Point.RightCentre)					/* If initialized with offSet RightCentre, then configure the offSet 
		                                                              * calculation. */
		{
			offSet = new Vector2(Screen.width ,Screen.height/2.5f);	/* Position calculation. */
		}
	}
}
