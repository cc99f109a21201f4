/*
 * Any 2D trigger contact adds one to the shared Score1.live counter, removes this pickup and
 * spawns an optional two-second explosion.
 */
using UnityEngine;

public class LifePickup : MonoBehaviour
{
    public Transform explosions;
     void OnTriggerEnter2D(Collider2D cal){
         Score1.live += 1;
         Destroy(gameObject);
         if (explosions)
        {
        GameObject explosion = Instantiate(explosions, transform.position, transform.rotation).gameObject;
        Destroy(explosion, 2f);
        }
     }
     
}
