/*
 * On any trigger contact, adds one to Score.scoreAmount and destroys itself.
 */
using UnityEngine;

public class CoinPickup : MonoBehaviour
{
     void OnTriggerEnter2D(Collider2D cal){
         Score.scoreAmount += 1;
         Destroy(gameObject);
     }
     
}
