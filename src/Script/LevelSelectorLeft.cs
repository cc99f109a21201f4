/*
 * Left arrow for road selection: a press steps LevelSelectorRight.karta down by one while it is
 * above 1 and shrinks the arrow until release.
 */
using UnityEngine;

public class LevelSelectorLeft : MonoBehaviour
{
    [SerializeField] public GameObject Marker;

     public static bool IsPressed = false;
   
    private void OnMouseDown()
    {
        if (LevelSelectorRight.karta >1f)
        {
        LevelSelectorRight.karta--;
        LevelSelectorLeft.IsPressed = true;
        }    
    }
    private void OnMouseUp()
    {
        LevelSelectorLeft.IsPressed = false;
    }
   private void Update()
    {
        if (LevelSelectorLeft.IsPressed == false)
    {
		transform.localScale = new Vector3(0.6f, 0.6f, 0f);
    }
    else{
        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
    }
	  // RoadVariant1Active is set only at karta 1, which moves the arrow to z 5 there.
	  if (ScrollingBackground.RoadVariant1Active == true){
		        transform.position = new Vector3(-1.8f, 2.6f, 5f);
			}
			else{
				transform.position = new Vector3(-1.8f, 2.6f, -2f);
			}
}
}
