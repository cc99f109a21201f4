using UnityEngine;

public class camera : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
          // Keeps both karta values at 1 or above, every frame.
          if (LevelSelectorRight.karta <1f){
        LevelSelectorRight.karta = 1f;
        }

         if (CarSelectorRight.karta <1f){
        CarSelectorRight.karta = 1f;
        }
    }
}
