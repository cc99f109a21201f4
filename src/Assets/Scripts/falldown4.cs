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
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car2-1",typeof(Sprite));
        }
         if(clone>=2){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car3-1",typeof(Sprite));
        }
         if(clone>=3){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car6-1",typeof(Sprite));
        }
         if(clone>=4){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car1-1",typeof(Sprite));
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
