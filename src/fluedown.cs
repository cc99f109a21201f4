/*
 * Each frame, drops the object fluespeed units per second, scaled by Time.deltaTime, and destroys
 * it once below y = -6.
 */
using UnityEngine;

public class fluedown : MonoBehaviour
{
    [SerializeField]
    private float fluespeed=3f;

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y<-6){
            Destroy(gameObject);
        }
         transform.position -= new Vector3( 0f, fluespeed * Time.deltaTime, 0f);
    }
}
