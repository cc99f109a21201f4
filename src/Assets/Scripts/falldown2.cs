using UnityEngine;

public class falldown2 : MonoBehaviour
{
    [SerializeField]
    private float speed;
    float clone;
    void Awake()
    {
        clone = Random.Range(1f, 5f);
         if(clone>=1){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car5-2",typeof(Sprite));
        }
         if(clone>=2){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car5-2",typeof(Sprite));
        }
         if(clone>=3){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car2-2",typeof(Sprite));
        }
         if(clone>=4){
        gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load ("car4-2",typeof(Sprite));
        }
    
    }

    // Update is called once per frame
    void Update()
    {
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
