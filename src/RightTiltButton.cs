/*
 * Sets the static RightPressed flag while a mouse or touch is held on this object; Player reads it
 * to tilt the car. The button shrinks from 1x2 to 0.8x1.4 to show that it is pressed.
 */
using UnityEngine;

public class RightTiltButton : MonoBehaviour
{
    public static bool RightPressed=false;
	
	void Awake() {
		transform.localScale = new Vector3(1f, 2f, 0f);
        RightPressed = false;
	}
    void OnMouseDown()
   {
      RightPressed = true;
   }
    void OnMouseUp()
   {
      RightPressed = false;
   }

   // Update is called once per frame
   
    void Update()
    {
        if (RightPressed == false){
        transform.localScale = new Vector3(1f, 2f, 0f); 
        }
        if (RightPressed == true){
        transform.localScale = new Vector3(0.8f, 1.4f, 0f);
        }
    }
}
