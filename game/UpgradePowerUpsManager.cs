/*
 * Mirrors saved upgrade progress into static fields and from there into UpgradeTimeRewind. Main
 * loads ten PlayerPrefs integers, five time-rewind tiers and five magnet tiers. Each frame, Update
 * copies the five time-rewind integers into UpgradeTimeRewind's static done flags.
 */
using UnityEngine;

[System.Serializable]
public class UpgradePowerUpsManager : MonoBehaviour {

	/// <summary>
	/// Each tier field holds the saved integer for that upgrade, where 1 means bought and 0 means
	/// not bought; UpgradeTimeRewind.OnGUI reads these fields directly.
	/// </summary>
	static public int upgrade1_timeRewind;
	static public int upgrade2_timeRewind;
	static public int upgrade3_timeRewind;
	static public int upgrade4_timeRewind;
	static public int upgrade5_timeRewind;

	static public int upgrade1_magnet;
	static public int upgrade2_magnet;
	static public int upgrade3_magnet;
	static public int upgrade4_magnet;
	static public int upgrade5_magnet;


	void Update(){

		// Only 0 and 1 change a flag, so any other saved value, such as 2, leaves the flag as it
		// was.
		if(upgrade1_timeRewind == 0)UpgradeTimeRewind.upgrade_1Done = false;
		else if(upgrade1_timeRewind == 1)UpgradeTimeRewind.upgrade_1Done = true;

		if(upgrade2_timeRewind == 0)UpgradeTimeRewind.upgrade_2Done = false;
		else if(upgrade2_timeRewind == 1)UpgradeTimeRewind.upgrade_2Done = true;

		if(upgrade3_timeRewind == 0)UpgradeTimeRewind.upgrade_3Done = false;
		else if(upgrade3_timeRewind == 1)UpgradeTimeRewind.upgrade_3Done = true;

		if(upgrade4_timeRewind == 0)UpgradeTimeRewind.upgrade_4Done = false;
		else if(upgrade4_timeRewind == 1)UpgradeTimeRewind.upgrade_4Done = true;

		if(upgrade5_timeRewind == 0)UpgradeTimeRewind.upgrade_5Done = false;
		else if(upgrade5_timeRewind == 1)UpgradeTimeRewind.upgrade_5Done = true;
	}
	void Main(){

		// GetInt returns 0 for a key that was never saved, so a fresh install starts with every
		// tier unbought.
		upgrade1_timeRewind = PlayerPrefs.GetInt ("upgrade_1Done_timeRewind");
		upgrade2_timeRewind = PlayerPrefs.GetInt ("upgrade_2Done_timeRewind");
		upgrade3_timeRewind = PlayerPrefs.GetInt ("upgrade_3Done_timeRewind");
		upgrade4_timeRewind = PlayerPrefs.GetInt ("upgrade_4Done_timeRewind");
		upgrade5_timeRewind = PlayerPrefs.GetInt ("upgrade_5Done_timeRewind");

		upgrade1_magnet = PlayerPrefs.GetInt ("upgrade_1Done_magnet");
		upgrade2_magnet = PlayerPrefs.GetInt ("upgrade_2Done_magnet");
		upgrade3_magnet = PlayerPrefs.GetInt ("upgrade_3Done_magnet");
		upgrade4_magnet = PlayerPrefs.GetInt ("upgrade_4Done_magnet");
		upgrade5_magnet = PlayerPrefs.GetInt ("upgrade_5Done_magnet");

	}
}
