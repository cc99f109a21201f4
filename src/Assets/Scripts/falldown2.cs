using UnityEngine;

/// <summary>
/// Moves a traffic car down and picks its sprite in Awake. The car is destroyed below y = -6 or
/// when the game is lost.
/// </summary>
public class falldown2 : MonoBehaviour
{
    [SerializeField]
    private float speed;
    float variant;
    void Awake()
    {
        // The checks add up, so the last one passed wins: 2.5 passes 1 and 2 and ends on car5-2,
        // while a value of 4 or more gives car4-2.
        variant = Random.Range(1f, 5f);
         if(variant>=1){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car5-2");
        }
         if(variant>=2){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car5-2");
        }
         if(variant>=3){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car2-2");
        }
         if(variant>=4){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car4-2");
        }
    
    }

    // Update is called once per frame
    void Update()
    {
        // A new speed from 3 to 4 is drawn every frame, so any speed set in the Inspector is
        // overwritten before it is used.
        speed = Random.Range(3f, 4f);
        if (transform.position.y<-6){
            Destroy(gameObject);
        }
        if (GameOverController.lose == true){
            Destroy(gameObject);
        }
         transform.position -= new Vector3( 0f, speed * Time.deltaTime, 0f);
    }
}
