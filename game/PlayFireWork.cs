/*
 * Once the shared enemy health bar reaches zero or below, emits particles every frame and removes
 * this object half a second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayFireWork : MonoBehaviour
{
    
    public void Update()
    {
        if (EnemyHealth.barDisplay <= 0)
        {
            particleEmitter.Emit();
            StartCoroutine(Destroy());
        }
    }


    public IEnumerator Destroy()
    {
        yield return new WaitForSeconds(.5F);
        Destroy(gameObject);
    }
}
