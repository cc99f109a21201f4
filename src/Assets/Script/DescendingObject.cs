/*
 * Moves the object down at ozotspeed units per second and destroys it once below y = -16.
 */
using UnityEngine;

public class DescendingObject : MonoBehaviour
{
    [SerializeField] private float ozotspeed = 3f;

    void Update()
    {
        
        if (transform.position.y < -16)
        {
            Destroy(gameObject);
        }
        transform.position -= new Vector3(0, ozotspeed * Time.deltaTime, 0);
    }
}
