/*
 * Shows a three, two, one, go countdown whenever InstructionScript.buttonPressed turns true.
 * LateUpdate watches that static flag, and ShowGUI steps four bool fields through one second each.
 * OnGUI draws whichever image's flag is set, at a spot read from position and button.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CountDown : MonoBehaviour {

	public Location position =	new	Location();
	public Size	button = new Size();
	public bool	ready1;
	public bool	ready2;
	public bool	ready3;
	public bool	readyGo;
	public Texture2D three;
	public Texture2D two;
	public Texture2D one;
	public Texture2D go;
	/// <summary>
	/// Holds the last seen value of buttonPressed. It starts false, so a flag that is already true
	/// on the first frame counts as a change.
	/// </summary>
	bool counting;

	public virtual void Start()
	{
		button.updateSize();
		position.updateLoaction();
	}
	
	public virtual void Update(){}
	
	/// <summary>
	/// A ShowGUI coroutine starts each time the button flag changes: one countdown when it is set,
	/// and the flags clear when it is cleared.
	/// </summary>
	public virtual void LateUpdate() { if (counting != InstructionScript.buttonPressed) { counting = InstructionScript.buttonPressed; StartCoroutine(ShowGUI());}}
	
	public virtual	void OnGUI() {
		GUI.backgroundColor	= new Color(0, 0, 0, 0);
		// Each image is drawn as a square whose side is button.offSet.y. A single countdown sets
		// only one of these flags at a time.
		if(ready3 == true)
			GUI.Box(new Rect(position.offSet.x,	position.offSet.y, button.offSet.y,	button.offSet.y),three);

		if(ready2 == true)
			GUI.Box(new Rect(position.offSet.x,	position.offSet.y, button.offSet.y,	button.offSet.y),two);
		
		if(ready1 == true)
			GUI.Box(new Rect(position.offSet.x,	position.offSet.y, button.offSet.y,	button.offSet.y),one);
		
		if(readyGo == true)
			GUI.Box(new Rect(position.offSet.x,	position.offSet.y, button.offSet.y,	button.offSet.y),go);
	}
	
	public virtual	IEnumerator	ShowGUI() {
		// Each one-second wait holds one image: three from 0 to 1 s, two until 2 s, one until 3 s,
		// and go until 4 s. After that, nothing is shown.
		if(InstructionScript.buttonPressed == true)
		{
			ready3	= true;
			yield return new	WaitForSeconds(1);
			ready3	= false;
			ready2	= true;
			yield return new	WaitForSeconds(1);
			ready2	= false;
			ready1 = true;
			yield return new	WaitForSeconds(1);
			ready1 = false;
			readyGo = true;
			yield return new	WaitForSeconds(1);
			readyGo = false;
		}
		else if(InstructionScript.buttonPressed == false)
		{
			ready3	= false;
			ready2	= false;
			ready1 = false;
			readyGo = false;
		}
	}
	
	public virtual void Main () {}
}
