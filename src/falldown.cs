/*
 * Each frame, drops the object fallspeed units per second, scaled by Time.deltaTime, and destroys
 * it once below y = -6.
 */
using UnityEngine;

public class falldown : MonoBehaviour
{
    [SerializeField]
    private float fallspeed=3f;

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y<-6){
            Destroy(gameObject);
        }
         transform.position -= new Vector3( 0f, fallspeed * Time.deltaTime, 0f);
    }
}
