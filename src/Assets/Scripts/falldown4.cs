using UnityEngine;

/// <summary>
/// Moves a traffic car down and picks its sprite in Awake. The car is destroyed below y = -6 or
/// when the game is lost.
/// </summary>
public class falldown4 : MonoBehaviour
{
    [SerializeField]
    private float speed;
    float variant;
    void Awake()
    {
        // The checks add up, so the last one passed wins: 4.5 passes all four and ends on car1-1,
        // while 2.4 ends on car3-1.
        variant = Random.Range(1f, 5f);
         if(variant>=1){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car2-1");
        }
         if(variant>=2){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car3-1");
        }
         if(variant>=3){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car6-1");
        }
         if(variant>=4){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car1-1");
        }
    
    }

    // Update is called once per frame
    void Update()
    {
      // A new speed from 1 to 2 is drawn every frame, so the Inspector value of speed is
      // overwritten before its first use.
      speed = Random.Range(1f, 2f);
        if (transform.position.y<-6){
            Destroy(gameObject);
        }
        if (GameOverController.lose == true){
            Destroy(gameObject);
        }
         transform.position -= new Vector3( 0f, speed * Time.deltaTime, 0f);
       
    }
}
