/*
 * Left arrow for car selection: a press steps CarSelectorRight.karta down by one while it is above
 * 1 and shrinks the arrow until release.
 */
using UnityEngine;

public class CarSelectorLeft : MonoBehaviour
{
    [SerializeField] public GameObject Marker;

     public static bool IsPressed = false;
     public static bool IsBlocked;
   
    private void OnMouseDown()
    {
        if (CarSelectorRight.karta >1f)
        {
        IsBlocked = false;
        CarSelectorRight.karta--;
        CarSelectorLeft.IsPressed = true;
        IsBlocked = false;
        }    
        else{
            // Set when the counter is already at 1 or lower, so no step is taken.
            IsBlocked = true;
        }
    }
    private void OnMouseUp()
    {
        CarSelectorLeft.IsPressed = false;
    }
   private void Update()
    {
        if (CarSelectorLeft.IsPressed == false)
    {
		transform.localScale = new Vector3(0.6f, 0.6f, 0f);
    }
    else{
        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
    }
	  // CarSkin1Selected is true only at karta 1, so the arrow moves to z 5 there and back to z -2
	  // otherwise.
	  if (Player.CarSkin1Selected == true){
		        transform.position = new Vector3(-1.8f, -1f, 5f);
			}
			else{
				transform.position = new Vector3(-1.8f, -1f, -2f);
			}
}
}
