/*
 * Moves a spinning pickup toward negative z each physics step and removes it once it passes z =
 * -10. When it touches an object tagged "Player", it plays a sound, adds 20 points to the shared
 * player score (40 when the doubler flag is true), and removes itself.
 */
using UnityEngine;



[System.Serializable]
public class MoneySpeed1 : MonoBehaviour
{
    
    public int speed;

    public AudioClip MoneySound;

    public void Start()
    {
        SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
    }

    public void FixedUpdate()
    {
        // Example: with speed 10 and a 0.02 s step, the pickup moves 0.2 units per step.
        var distance = speed * Time.deltaTime;
        transform.Translate(Vector3.back * distance, Space.World);
        transform.Rotate(Vector3.right * Time.deltaTime * 200);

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
                PlayerSwipeAnimation.playerScore += 20;
            }
        else if (CoinDamageDoubler.doublePointsPurchased == coinDouble)
            {
                PlayerSwipeAnimation.playerScore += 40;
            }


            Destroy(gameObject);


        }


    }

}
