/*
 * Each frame, moves the object down speed units per second and destroys it once below y = -10.
 */
using UnityEngine;

public class livedown : MonoBehaviour
{
    [SerializeField]
    private float speed=3f;

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y<-10){
            Destroy(gameObject);
        }
         transform.position -= new Vector3( 0f, speed * Time.deltaTime, 0f);
    }
}
