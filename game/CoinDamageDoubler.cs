using UnityEngine;

/// <summary>
/// CoinDamageDoubler Module.
/// <summary>

/// The <see cref="CoinDamageDoubler"/> class configures and controls for doubling
/// the amount of Coins or doubling the amount of Damge caused per enemy.
public class CoinDamageDoubler : MonoBehaviour  {
	
	/// <summary>
	/// Holds the raw stored value read in Main; only 0 and 1 are mapped to a flag in Update.
	/// </summary>
	static public int doublePoints;									/* Checks for PlayerPrefs if Coin Doubler was purchased or not. */
	static public int doubleDamage;									/* Checks for PlayerPrefs it Damage Doubler was purchased or not. */
	
	/// <summary>
	/// Refreshed every frame from doublePoints; any stored value other than 0 or 1 leaves the
	/// previous flag unchanged.
	/// </summary>
	static public bool doublePointsPurchased;						/* Corresponds with PlayerPrefs, is the bonus available? */
	static public bool doubleDamagePurchased;						/* Corresponds with PlayerPrefs, is the bonus available? */
	
	/// <summary>
	/// The flags lag the stored ints by at most one frame, since they are only recomputed here.
	/// </summary>
	public virtual void  Update (){
		if(doublePoints == 0){ 										/* If player never purchased Coin Doubler. */
			doublePointsPurchased = false;							/* Coin Doubler is not purchased. */
		}else if(doublePoints == 1){								/* If player did purchased Coin Doubler. */
			doublePointsPurchased = true;							/* Coin Doubler is purchased. */
		}
		
		if(doubleDamage == 0){										/* If player never purchased Damage Doubler. */
			doubleDamagePurchased = false;							/* Damgae Doubler is not purchased. */
		}else if(doubleDamage == 1){								/* If player did purchased Damage Doubler. */
			doubleDamagePurchased = true;							/* Damage Doubler is purchased. */
		}
	}

	public virtual void  Main (){
		// PlayerPrefs.GetInt returns 0 when the key was never written, so a fresh install reads as
		// not purchased.
		doublePoints = PlayerPrefs.GetInt("coindoublerpurchased");	/* Reads/Stores value into doublePoints based on PlayerPrefs. */
		doubleDamage = PlayerPrefs.GetInt("damagedoublerpurchased");/* Reads/Stores value into doubleDamage based on PlayerPrefs. */	
	}
}
