using UnityEngine;

/// <summary>
/// Acts as a fuel pickup. Any trigger contact sets the static refuel flag, which falldown5 reads to
/// refill its gauge. The next Update clears the flag and destroys the pickup, so refuel stays true
/// for at most about one frame.
/// </summary>
public class flues : MonoBehaviour
{
    public Transform explosions;
    public static bool refuel=false;
    bool hit;

     void OnTriggerEnter2D(Collider2D cal){
         if (cal)
        {
        hit = true;
        refuel = true;
        }
     }
    
    

    

     void Update()
    {
        if (hit == true)
        {
            refuel = false;
            Destroy(gameObject);

            
        }

    }
}
