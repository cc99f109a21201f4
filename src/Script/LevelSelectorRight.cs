/*
 * Right arrow for road selection and owner of the road counter karta, which runs from 1 to 4;
 * Update turns its value into the ScrollingBackground road flags on every frame. For karta 2 to 4,
 * Score2.datat is compared with 250, 500 or 1000. If it meets the threshold, RoadVariantNActive is
 * set; if it misses, the 0-prefixed flag is set. Every other road flag is cleared, so at most one
 * is true. restart and restart2 read these flags to decide whether play proceeds.
 */
using UnityEngine;

public class LevelSelectorRight : MonoBehaviour
{
    [SerializeField] public GameObject Marker;
    /// <summary>
    /// At its initial 0 no branch in Update matches, and the road flags keep their previous values.
    /// </summary>
    public static float karta =0;

    public static bool IsPressed;
    public static bool IsLowered;

    void start (){
        karta=1f;
    }
    private void OnMouseDown()
    {
        // Below 3.1 lets 3 step to 4 and stops there, so the counter tops out at 4.
        if (karta < 3.1f)
        {
        karta++;
        LevelSelectorRight.IsPressed = true;
        }    
    }
    private void OnMouseUp()
    {
        LevelSelectorRight.IsPressed = false;
    }
   private void Update()
{
  // Road 1 has no threshold and is always unlocked.
  if (karta == 1){
           ScrollingBackground.RoadVariant1Active = true;
        ScrollingBackground.RoadVariant2Active = false;
        ScrollingBackground.RoadVariant3Active = false;
        ScrollingBackground.RoadVariant03Active = false;
        ScrollingBackground.RoadVariant02Active = false;
        LevelSelectorRight.IsLowered = false;
        ScrollingBackground.RoadVariant4Active = false;
        ScrollingBackground.RoadVariant04Active = false;
       }
      if (karta == 2){
        // Example: karta 2 with datat 100 fails 100 >= 250, so RoadVariant02Active is set and
        // restart2 shows Play11.
        if (Score2.datat >= 250){
            ScrollingBackground.RoadVariant2Active = true;
           ScrollingBackground.RoadVariant1Active = false;
        ScrollingBackground.RoadVariant3Active = false;
        ScrollingBackground.RoadVariant03Active = false;
        ScrollingBackground.RoadVariant02Active = false;
        LevelSelectorRight.IsLowered = false;
        ScrollingBackground.RoadVariant4Active = false;
        ScrollingBackground.RoadVariant04Active = false;
        
        }
        else{
                    ScrollingBackground.RoadVariant2Active = false;
               ScrollingBackground.RoadVariant1Active = false;
        ScrollingBackground.RoadVariant3Active = false;
        ScrollingBackground.RoadVariant03Active = false;
        ScrollingBackground.RoadVariant02Active = true;
        LevelSelectorRight.IsLowered = false;
        ScrollingBackground.RoadVariant4Active = false;
        ScrollingBackground.RoadVariant04Active = false;
             }
        
       }
      if (karta == 3){
        if (Score2.datat >= 500){
            ScrollingBackground.RoadVariant3Active = true;
           ScrollingBackground.RoadVariant1Active = false;
        ScrollingBackground.RoadVariant2Active = false;
        ScrollingBackground.RoadVariant03Active = false;
        ScrollingBackground.RoadVariant02Active = false;
        ScrollingBackground.RoadVariant4Active = false;
        ScrollingBackground.RoadVariant04Active = false;
         LevelSelectorRight.IsLowered = false;
        
        }
        else{
            ScrollingBackground.RoadVariant3Active = false;
            ScrollingBackground.RoadVariant03Active= true;
            ScrollingBackground.RoadVariant1Active = false;
        ScrollingBackground.RoadVariant2Active = false;
        ScrollingBackground.RoadVariant02Active = false;
          ScrollingBackground.RoadVariant04Active = false;
        ScrollingBackground.RoadVariant4Active = false;
         LevelSelectorRight.IsLowered = false;
        }
       }
       
         // This block does not write IsLowered. It is set after the branches from the variant 4
         // flags and cleared by the karta 1 to 3 branches.
         if (karta == 4){
        if (Score2.datat >= 1000){
            ScrollingBackground.RoadVariant3Active = false;
            ScrollingBackground.RoadVariant4Active = true;
            ScrollingBackground.RoadVariant1Active = false;
        ScrollingBackground.RoadVariant2Active = false;
        ScrollingBackground.RoadVariant03Active = false;
        ScrollingBackground.RoadVariant02Active = false;
        ScrollingBackground.RoadVariant04Active = false;
        }
        else{

           ScrollingBackground.RoadVariant04Active = true;
            ScrollingBackground.RoadVariant03Active = false;
        ScrollingBackground.RoadVariant1Active = false;
        ScrollingBackground.RoadVariant2Active = false;
        ScrollingBackground.RoadVariant02Active = false;
        ScrollingBackground.RoadVariant4Active = false;
        ScrollingBackground.RoadVariant3Active = false;
             }
       }
    if (LevelSelectorRight.IsPressed == false)
    {
		transform.localScale = new Vector3(0.6f, 0.6f, 0f);
    }
    else{
        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
    }
    // Either outcome at karta 4 lowers the arrow to z 5, since the counter cannot step any higher.
    if(ScrollingBackground.RoadVariant4Active == true){
				LevelSelectorRight.IsLowered = true;
		}
		if(ScrollingBackground.RoadVariant04Active == true){
				LevelSelectorRight.IsLowered = true;
		}
	
	// The arrow sits at z 5 when lowered and z -2 otherwise; the left arrow mirrors this at karta
	// 1.
	if (LevelSelectorRight.IsLowered == true){
		        transform.position = new Vector3(1.8f, 2.6f, 5f);
			}
			else{
				transform.position = new Vector3(1.8f, 2.6f, -2f);
			}
}
}
