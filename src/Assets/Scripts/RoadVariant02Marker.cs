/*
 * Shows this object at scale 1.8 while ScrollingBackground.RoadVariant02Active is true and
 * collapses it to zero scale otherwise. Awake checks the flag, and Update checks it again every
 * frame, so the object follows later changes.
 */
using UnityEngine;

public class RoadVariant02Marker : MonoBehaviour
{
	
	void Awake() {
		transform.localScale = new Vector3(0f, 0f, 0f);
        if (ScrollingBackground.RoadVariant02Active == true){
            transform.localScale = new Vector3(1.8f, 1.8f, 0f);
        }
	}
   // Update is called once per frame
   
    void Update()
    {
        if (ScrollingBackground.RoadVariant02Active == false){
            transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (ScrollingBackground.RoadVariant02Active == true){
            transform.localScale = new Vector3(1.8f, 1.8f, 0f);
        }
    }
}
