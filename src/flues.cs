using UnityEngine;

public class flues : MonoBehaviour
{
    public Transform explosions;
    public static bool losef=false;
    bool hit;

     void OnTriggerEnter2D(Collider2D cal){
         if (cal)
        {
        hit = true;
        losef = true;
        }
     }
    
    

    

     void Update()
    {
        if (hit == true)
        {
            losef = false;
            Destroy(gameObject);

            
        }

    }
}
