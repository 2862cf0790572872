/*
 * Follows the same path as MoneySpeed1, but pays 40 points, or 80 when the doubler flag is true.
 * The pickup moves toward negative z, is removed past z = -10, and on a "Player" trigger plays a
 * sound and then removes itself.
 */
using UnityEngine;

[System.Serializable]
public class MoneySpeed2 : MonoBehaviour
{
    public int speed;

    public AudioClip MoneySound;

    public void Start()
    {
        SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
    }

    public void FixedUpdate()
    {
        var distance = speed * Time.deltaTime;
        transform.Translate(Vector3.back * distance, Space.World);
        transform.Rotate(Vector3.right * Time.deltaTime * 200);

        // The test is "not greater than", so an object at exactly z = -10 is also removed.
        if (!(transform.position.z > -10f))
        {
            Destroy(gameObject);
        }
    }



    public void OnTriggerEnter(Collider otherObject)
    {
        System.Boolean coinDouble = true;

        if (otherObject.gameObject.tag == "Player")
        {
            AudioSource.PlayClipAtPoint(MoneySound, this.transform.position);

            if (CoinDamageDoubler.doublePointsPurchased == false)
            {
                PlayerSwipeAnimation.playerScore += 40;
            }
        else if (CoinDamageDoubler.doublePointsPurchased == coinDouble)
            {
                PlayerSwipeAnimation.playerScore += 80;
            }


            Destroy(gameObject);


        }
    }
}
