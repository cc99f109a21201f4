/*
 * Moves a traffic car down at fallspeed units per second and picks its sprite in Awake. The car is
 * destroyed once it falls below y = -6 or once the game is lost.
 */
using UnityEngine;

public class falldown1 : MonoBehaviour
{
    [SerializeField]
    private float fallspeed=3f;
    float variant;
    void Awake()
    {
        // The float Random.Range gives a value from 1 to 5. The checks add up, so the last one
        // passed sets the sprite; for example, 3.7 passes 1, 2 and 3 and ends on car2-2.
        variant = Random.Range(1f, 5f);
         if(variant>=1){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car1-2");
        }
         if(variant>=2){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car6-2");
        }
         if(variant>=3){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car2-2");
        }
         if(variant>=4){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car6-2");
        }
    
    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y<-6){
            Destroy(gameObject);
        }
        if (GameOverController.lose == true){
            Destroy(gameObject);
        }
         transform.position -= new Vector3( 0f, fallspeed * Time.deltaTime, 0f);
    }
}
