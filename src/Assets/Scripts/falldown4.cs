using UnityEngine;

public class falldown4 : MonoBehaviour
{
    [SerializeField]
    private float speed;
    float clone;
    void Awake()
    {
        clone = Random.Range(1f, 5f);
         if(clone>=1){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car2-1");
        }
         if(clone>=2){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car3-1");
        }
         if(clone>=3){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car6-1");
        }
         if(clone>=4){
        gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car1-1");
        }
    
    }

    // Update is called once per frame
    void Update()
    {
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
