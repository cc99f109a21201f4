using UnityEngine;

/// <summary>
/// Drains a fuel gauge by shrinking its y scale. Once the scale drops below zero it sets
/// falldown5.empty, which GameOverController uses to end the game. While flues.refuel is true the
/// gauge is reset to full size, and its position is pinned every frame.
/// </summary>
public class falldown5 : MonoBehaviour
{
    public static float speed = 0;
    public static bool empty;
    public static bool fosen;

    void Awake()
    {
      
      falldown5.empty =false;
      falldown5.fosen=false;
    }


   void Update()
    {
        
        if (GameOverController.lose == false){
        speed=0.01f;
        }
        
            // When refuel is false the gauge shrinks twice per frame, here and again below, so at
            // speed 0.01 it loses 0.02 of y scale per second.
            transform.localScale -= new Vector3( 0f, speed * Time.deltaTime, 0f);
        
        if (transform.localScale.y<0f){
            falldown5.empty =true;
        }
        if (GameOverController.lose == true){
            Destroy(gameObject);
        }

        if (flues.refuel == true){
        transform.localScale = new Vector3( 2.2f, 1.1f, 1f);
        }
        
        transform.position = new Vector3( -2.2f, -3.2f, -2f);
        if (flues.refuel == false){
            transform.localScale -= new Vector3( 0f, speed * Time.deltaTime, 0f);
        }

    }
}
