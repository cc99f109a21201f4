/*
 * Right arrow for car selection and owner of the shared car counter karta: its presses step the
 * counter up, the left arrow steps it down, and Update turns the value into Player flags on every
 * frame. For karta 2 to 5, Score2.datat is compared with 250, 500, 1000 or 1500. If it meets the
 * threshold, that car's Selected flag and Player.start are set true. If it misses, that car's
 * locked flag is set true and Player.start false. The vbcar scripts show sprites from these flags,
 * and restart2 reads Player.start.
 */
using UnityEngine;

public class CarSelectorRight : MonoBehaviour
{
    [SerializeField] public GameObject Marker;
    /// <summary>
    /// The float moves in whole steps, so the == checks in Update compare exact values. At its
    /// initial 0 no branch matches, and the Player flags keep what they held.
    /// </summary>
    public static float karta =0;

    public static bool IsPressed;
    /// <summary>
    /// True only at karta 5; it moves this arrow to z 5.
    /// </summary>
    public static bool IsLowered;

    void start (){
        karta=1f;
    }
    private void OnMouseDown()
    {
        // Below 4.1 lets 4 step to 5 but stops there, so the counter tops out at 5.
        if (karta < 4.1f)
        {
        karta++;
        CarSelectorRight.IsPressed = true;
        }    
    }
    private void OnMouseUp()
    {
        CarSelectorRight.IsPressed = false;
    }
   private void Update()
{
  // Every branch writes all nine skin flags, so exactly one is true afterwards and only one vbcar
  // object is shown.
  if (karta == 1){
           Player.CarSkin1Selected = true;
        Player.CarSkin5Selected = false;
        Player.CarSkin3Selected = false;
          Player.CarSkin4Selected = false;
        Player.CarSkinDefaultSelected = false;
   // Car 1 has no threshold, so Player.start is always true here.
   Player.start = true;
          Player.CarSkinDefaultFlag = false;
          CarSelectorRight.IsLowered = false;
          Player.CarSkin04Flag = false;
            Player.CarSkin03Flag = false;
          Player.CarSkin05Flag = false;
       }
      if (karta == 2){
        // Example: karta 2 with datat 300 passes 300 >= 250 and sets CarSkin5Selected. With 200 it
        // sets CarSkin05Flag and Player.start false, so restart2 ignores clicks.
        if (Score2.datat >= 250){
            Player.CarSkin5Selected = true;
               Player.CarSkin05Flag = false;
           Player.CarSkin1Selected = false;
        Player.CarSkin3Selected = false;
          Player.CarSkin4Selected = false;
        Player.CarSkinDefaultSelected = false;
        Player.start = true;
          Player.CarSkinDefaultFlag = false;
          CarSelectorRight.IsLowered = false;
          Player.CarSkin04Flag = false;
            Player.CarSkin03Flag = false;
        }
        else{
            Player.CarSkin05Flag = true;
               Player.CarSkin5Selected = false;
           Player.CarSkin1Selected = false;
        Player.CarSkin3Selected = false;
          Player.CarSkin4Selected = false;
        Player.CarSkinDefaultSelected = false;
        Player.start = false;
          Player.CarSkinDefaultFlag = false;
          CarSelectorRight.IsLowered = false;
          Player.CarSkin04Flag = false;
            Player.CarSkin03Flag = false;
             }
        
       }
      if (karta == 3){
        // Threshold 500 for karta 3: CarSkin3Selected when met, CarSkin03Flag otherwise.
        if (Score2.datat >= 500){
            Player.CarSkin3Selected = true;
              Player.CarSkin03Flag = false;
           Player.CarSkin5Selected = false;
        Player.CarSkin1Selected = false;
          Player.CarSkin4Selected = false;
        Player.CarSkinDefaultSelected = false;
       Player.start = true;
          Player.CarSkinDefaultFlag = false;
          CarSelectorRight.IsLowered = false;
          Player.CarSkin04Flag = false;
            Player.CarSkin05Flag = false;
        }
        else{
                        Player.CarSkin3Selected = false;
              Player.CarSkin03Flag = true;
           Player.CarSkin5Selected = false;
        Player.CarSkin1Selected = false;
          Player.CarSkin4Selected = false;
        Player.CarSkinDefaultSelected = false;
        Player.start = false;
          Player.CarSkinDefaultFlag = false;
          CarSelectorRight.IsLowered = false;
          Player.CarSkin04Flag = false;
            Player.CarSkin05Flag = false;
             }
       }
       
        if (karta == 4){
        // Threshold 1000 for karta 4: CarSkin4Selected when met, CarSkin04Flag otherwise.
        if (Score2.datat >= 1000){
             Player.CarSkin05Flag = false;
            Player.CarSkin03Flag = false;
            Player.CarSkin4Selected = true;
           Player.CarSkin04Flag = false;
            Player.CarSkin5Selected = false;
        Player.CarSkin3Selected = false;
            Player.CarSkin1Selected = false;
          Player.CarSkinDefaultSelected = false;
       Player.start = true;
          Player.CarSkinDefaultFlag = false;
          CarSelectorRight.IsLowered = false;
        }
        else{
             Player.CarSkin05Flag = false;
            Player.CarSkin03Flag = false;
          Player.CarSkinDefaultSelected = false;
           Player.CarSkin5Selected = false;
        Player.CarSkin3Selected = false;
            Player.CarSkin1Selected = false;
          Player.CarSkin4Selected = false;
       Player.start = false;
          Player.CarSkinDefaultFlag = false;
           Player.CarSkin04Flag = true;
          CarSelectorRight.IsLowered = false;
        }
       }
       
        if (karta == 5){
        // Threshold 1500 for karta 5, which maps to the Default flags; both outcomes set
        // IsLowered.
        if (Score2.datat >= 1500){
             Player.CarSkin05Flag = false;
            Player.CarSkin03Flag = false;
            Player.CarSkinDefaultSelected = true;
           Player.CarSkin5Selected = false;
        Player.CarSkin3Selected = false;
            Player.CarSkin1Selected = false;
          Player.CarSkin4Selected = false;
       Player.start = true;
          Player.CarSkinDefaultFlag = false;
        CarSelectorRight.IsLowered = true;
         Player.CarSkin04Flag = false;
        }
        else{
             Player.CarSkin05Flag = false;
            Player.CarSkin03Flag = false;
          Player.CarSkinDefaultSelected = false;
           Player.CarSkin5Selected = false;
        Player.CarSkin3Selected = false;
            Player.CarSkin1Selected = false;
          Player.CarSkin4Selected = false;
       Player.start = false;
          Player.CarSkinDefaultFlag = true;
         CarSelectorRight.IsLowered = true;
           Player.CarSkin04Flag = false;
        }
       }
    // The pressed state shrinks the arrow from 0.6 to 0.5 until OnMouseUp clears it.
    if (CarSelectorRight.IsPressed == false)
    {
		transform.localScale = new Vector3(0.6f, 0.6f, 0f);
    }
    else{
        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
    }
	if (CarSelectorRight.IsLowered == true){
		        transform.position = new Vector3(1.8f, -1f, 5f);
			}
			else{
				transform.position = new Vector3(1.8f, -1f, -2f);
			}
}
}
