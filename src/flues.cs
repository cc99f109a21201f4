using UnityEngine;

public class flues : MonoBehaviour
{
    public Transform explosions;
     [SerializeField]
    public static bool losef=false;

     void OnTriggerEnter2D(Collider2D cal){
         if (cal)
        {
        
        losef = true;
        }
     }
    
    

    

     void Update()
    {
        if (losef == true)
        {
            losef = false;
            Destroy(gameObject);

            
        }

    }
}
