/*
 * Sets the static LeftPressed flag while a mouse or touch is held on this object; Player reads it
 * to tilt the car. The button shrinks from 1x2 to 0.8x1.4 to show that it is pressed.
 */
using UnityEngine;

public class LeftTiltButton : MonoBehaviour
{
    public static bool LeftPressed=false;
	
	void Awake() {
		transform.localScale = new Vector3(1f, 2f, 0f);
        LeftPressed = false;
	}
    void OnMouseDown()
   {
      LeftPressed = true;
   }
    void OnMouseUp()
   {
      LeftPressed = false;
   }

   // Update is called once per frame
   
    void Update()
    {
        if (LeftPressed == false){
        transform.localScale = new Vector3(1f, 2f, 0f); 
        }
        if (LeftPressed == true){
        transform.localScale = new Vector3(0.8f, 1.4f, 0f);
        }
    }
}
