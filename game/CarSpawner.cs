/*
 * Spawns the car chosen earlier through CarSelection's static flags. Start first puts fifteen sets
 * of four behaviour components into a fixed state, turning ObjectTiltScript and
 * PlayerSwipeAnimation off and DisableAudio and Rotation on. It then runs fifteen independent
 * checks, one per car number and colour, and instantiates the matching prefab at this object's
 * position and rotation. Each spawn also writes a per-car flag back into CarSelection, so the same
 * static class is both read and written here. The class keeps no state of its own beyond Inspector
 * references, and Main does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class CarSpawner : MonoBehaviour
{
	/// <summary>
	/// Fifteen prefab roots, three car numbers by five colours; Start clones whichever ones
	/// CarSelection marks as chosen. An empty slot only fails when its flag is true and Instantiate
	/// is reached.
	/// </summary>
	public Transform car_1_Red;

	public Transform car_1_Blue;

	public Transform car_1_Yellow;

	public Transform car_1_Black;

	public Transform car_1_Purple;

	public Transform car_2_Red;

	public Transform car_2_Blue;

	public Transform car_2_Yellow;

	public Transform car_2_Black;

	public Transform car_2_Purple;

	public Transform car_3_Red;

	public Transform car_3_Blue;

	public Transform car_3_Yellow;

	public Transform car_3_Black;

	public Transform car_3_Purple;

	/// <summary>
	/// Four components per car and colour, sixty in all, in the same order as the prefabs above.
	/// Start dereferences every one of them unconditionally, so each must be assigned in the
	/// Inspector; an empty slot throws at its line, and the rest of Start, spawning included, never
	/// runs.
	/// </summary>
	public ObjectTiltScript ObjectTiltScriptcar_1_red;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_red;

	public DisableAudio DisableAudiocar_1_red;

	public Rotation Rotationncar_1_red;

	public ObjectTiltScript ObjectTiltScriptcar_1_blue;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_blue;

	public DisableAudio DisableAudiocar_1_blue;

	public Rotation Rotationncar_1_blue;

	public ObjectTiltScript ObjectTiltScriptcar_1_yellow;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_yellow;

	public DisableAudio DisableAudiocar_1_yellow;

	public Rotation Rotationncar_1_yellow;

	public ObjectTiltScript ObjectTiltScriptcar_1_black;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_black;

	public DisableAudio DisableAudiocar_1_black;

	public Rotation Rotationncar_1_black;

	public ObjectTiltScript ObjectTiltScriptcar_1_purple;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_purple;

	public DisableAudio DisableAudiocar_1_purple;

	public Rotation Rotationncar_1_purple;

	public ObjectTiltScript ObjectTiltScriptcar_2_red;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_red;

	public DisableAudio DisableAudiocar_2_red;

	public Rotation Rotationncar_2_red;

	public ObjectTiltScript ObjectTiltScriptcar_2_blue;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_blue;

	public DisableAudio DisableAudiocar_2_blue;

	public Rotation Rotationncar_2_blue;

	public ObjectTiltScript ObjectTiltScriptcar_2_yellow;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_yellow;

	public DisableAudio DisableAudiocar_2_yellow;

	public Rotation Rotationncar_2_yellow;

	public ObjectTiltScript ObjectTiltScriptcar_2_black;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_black;

	public DisableAudio DisableAudiocar_2_black;

	public Rotation Rotationncar_2_black;

	public ObjectTiltScript ObjectTiltScriptcar_2_purple;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_purple;

	public DisableAudio DisableAudiocar_2_purple;

	public Rotation Rotationncar_2_purple;

	public ObjectTiltScript ObjectTiltScriptcar_3_red;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_red;

	public DisableAudio DisableAudiocar_3_red;

	public Rotation Rotationncar_3_red;

	public ObjectTiltScript ObjectTiltScriptcar_3_blue;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_blue;

	public DisableAudio DisableAudiocar_3_blue;

	public Rotation Rotationncar_3_blue;

	public ObjectTiltScript ObjectTiltScriptcar_3_yellow;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_yellow;

	public DisableAudio DisableAudiocar_3_yellow;

	public Rotation Rotationncar_3_yellow;

	public ObjectTiltScript ObjectTiltScriptcar_3_black;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_black;

	public DisableAudio DisableAudiocar_3_black;

	public Rotation Rotationncar_3_black;

	public ObjectTiltScript ObjectTiltScriptcar_3_purple;

	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_purple;

	public DisableAudio DisableAudiocar_3_purple;

	public Rotation Rotationncar_3_purple;

	/// <summary>
	/// Runs once when the spawner becomes active. All sixty enabled flags are set before any spawn
	/// check. Instantiate copies each component's enabled value, so anything cloned from an object
	/// whose component was toggled here starts in the toggled state.
	/// </summary>
	public virtual void Start()
	{
		// Tilt and swipe are switched off while DisableAudio and Rotation are switched on. The
		// same four-line pattern repeats for every car and colour, and nothing in this method
		// switches them back.
		this.ObjectTiltScriptcar_1_red.enabled = false;
		this.PlayerSwipeAnimationcar_1_red.enabled = false;
		this.DisableAudiocar_1_red.enabled = true;
		this.Rotationncar_1_red.enabled = true;
		this.ObjectTiltScriptcar_1_blue.enabled = false;
		this.PlayerSwipeAnimationcar_1_blue.enabled = false;
		this.DisableAudiocar_1_blue.enabled = true;
		this.Rotationncar_1_blue.enabled = true;
		this.ObjectTiltScriptcar_1_yellow.enabled = false;
		this.PlayerSwipeAnimationcar_1_yellow.enabled = false;
		this.DisableAudiocar_1_yellow.enabled = true;
		this.Rotationncar_1_yellow.enabled = true;
		this.ObjectTiltScriptcar_1_black.enabled = false;
		this.PlayerSwipeAnimationcar_1_black.enabled = false;
		this.DisableAudiocar_1_black.enabled = true;
		this.Rotationncar_1_black.enabled = true;
		this.ObjectTiltScriptcar_1_purple.enabled = false;
		this.PlayerSwipeAnimationcar_1_purple.enabled = false;
		this.DisableAudiocar_1_purple.enabled = true;
		this.Rotationncar_1_purple.enabled = true;
		this.ObjectTiltScriptcar_2_red.enabled = false;
		this.PlayerSwipeAnimationcar_2_red.enabled = false;
		this.DisableAudiocar_2_red.enabled = true;
		this.Rotationncar_2_red.enabled = true;
		this.ObjectTiltScriptcar_2_blue.enabled = false;
		this.PlayerSwipeAnimationcar_2_blue.enabled = false;
		this.DisableAudiocar_2_blue.enabled = true;
		this.Rotationncar_2_blue.enabled = true;
		this.ObjectTiltScriptcar_2_yellow.enabled = false;
		this.PlayerSwipeAnimationcar_2_yellow.enabled = false;
		this.DisableAudiocar_2_yellow.enabled = true;
		this.Rotationncar_2_yellow.enabled = true;
		this.ObjectTiltScriptcar_2_black.enabled = false;
		this.PlayerSwipeAnimationcar_2_black.enabled = false;
		this.DisableAudiocar_2_black.enabled = true;
		this.Rotationncar_2_black.enabled = true;
		this.ObjectTiltScriptcar_2_purple.enabled = false;
		this.PlayerSwipeAnimationcar_2_purple.enabled = false;
		this.DisableAudiocar_2_purple.enabled = true;
		this.Rotationncar_2_purple.enabled = true;
		this.ObjectTiltScriptcar_3_red.enabled = false;
		this.PlayerSwipeAnimationcar_3_red.enabled = false;
		this.DisableAudiocar_3_red.enabled = true;
		this.Rotationncar_3_red.enabled = true;
		this.ObjectTiltScriptcar_3_blue.enabled = false;
		this.PlayerSwipeAnimationcar_3_blue.enabled = false;
		this.DisableAudiocar_3_blue.enabled = true;
		this.Rotationncar_3_blue.enabled = true;
		this.ObjectTiltScriptcar_3_yellow.enabled = false;
		this.PlayerSwipeAnimationcar_3_yellow.enabled = false;
		this.DisableAudiocar_3_yellow.enabled = true;
		this.Rotationncar_3_yellow.enabled = true;
		this.ObjectTiltScriptcar_3_black.enabled = false;
		this.PlayerSwipeAnimationcar_3_black.enabled = false;
		this.DisableAudiocar_3_black.enabled = true;
		this.Rotationncar_3_black.enabled = true;
		this.ObjectTiltScriptcar_3_purple.enabled = false;
		this.PlayerSwipeAnimationcar_3_purple.enabled = false;
		this.DisableAudiocar_3_purple.enabled = true;
		this.Rotationncar_3_purple.enabled = true;
		// Red is the only colour with two flags. Either one being true is enough, and if both are
		// true the car is still spawned once.
		if (CarSelection.car_1_RedColour == true || CarSelection.car_1_RedColour_1 == true)
		{
			// Clones the prefab at the spawner's own position and rotation. The returned instance
			// is not kept, so this class has no handle on the spawned car afterwards.
			UnityEngine.Object.Instantiate(this.car_1_Red, this.transform.position, this.transform.rotation);
			// Marks that a first car was spawned; this method only ever sets it to true, never
			// false.
			CarSelection.carColour_1 = true;
		}
		// The checks are separate ifs, not an else-if chain. If two colour flags are true, both
		// cars are cloned at the same spot; if none are true, nothing spawns and carColour_1 is
		// left as it was.
		if (CarSelection.car_1_BlueColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_1_Blue, this.transform.position, this.transform.rotation);
			// Every colour of the first car sets the same carColour_1 flag, so it records that a
			// first car spawned, not which colour.
			CarSelection.carColour_1 = true;
		}
		if (CarSelection.car_1_YellowColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_1_Yellow, this.transform.position, this.transform.rotation);
			CarSelection.carColour_1 = true;
		}
		if (CarSelection.car_1_BlackColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_1_Black, this.transform.position, this.transform.rotation);
			CarSelection.carColour_1 = true;
		}
		if (CarSelection.car_1_PurpleColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_1_Purple, this.transform.position, this.transform.rotation);
			CarSelection.carColour_1 = true;
		}
		// Same pattern for the second car, reporting through carColour_2; red again accepts either
		// of its two flags.
		if (CarSelection.car_2_RedColour == true || CarSelection.car_2_RedColour_1 == true)
		{
			UnityEngine.Object.Instantiate(this.car_2_Red, this.transform.position, this.transform.rotation);
			CarSelection.carColour_2 = true;
		}
		if (CarSelection.car_2_BlueColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_2_Blue, this.transform.position, this.transform.rotation);
			CarSelection.carColour_2 = true;
		}
		if (CarSelection.car_2_YellowColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_2_Yellow, this.transform.position, this.transform.rotation);
			CarSelection.carColour_2 = true;
		}
		if (CarSelection.car_2_BlackColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_2_Black, this.transform.position, this.transform.rotation);
			CarSelection.carColour_2 = true;
		}
		if (CarSelection.car_2_PurpleColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_2_Purple, this.transform.position, this.transform.rotation);
			CarSelection.carColour_2 = true;
		}
		// Third car, reporting through carColour_3. The three car groups are also independent of
		// each other, so flags from more than one group spawn one car per group, all at this
		// transform.
		if (CarSelection.car_3_RedColour == true || CarSelection.car_3_RedColour_1 == true)
		{
			UnityEngine.Object.Instantiate(this.car_3_Red, this.transform.position, this.transform.rotation);
			CarSelection.carColour_3 = true;
		}
		if (CarSelection.car_3_BlueColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_3_Blue, this.transform.position, this.transform.rotation);
			CarSelection.carColour_3 = true;
		}
		if (CarSelection.car_3_YellowColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_3_Yellow, this.transform.position, this.transform.rotation);
			CarSelection.carColour_3 = true;
		}
		if (CarSelection.car_3_BlackColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_3_Black, this.transform.position, this.transform.rotation);
			CarSelection.carColour_3 = true;
		}
		if (CarSelection.car_3_PurpleColour == true)
		{
			UnityEngine.Object.Instantiate(this.car_3_Purple, this.transform.position, this.transform.rotation);
			CarSelection.carColour_3 = true;
		}
	}

	public virtual void Main()
	{
	}
}
