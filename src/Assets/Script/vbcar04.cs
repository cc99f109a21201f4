/*
 * Shows this object at 0.6 scale while Player.CarSkin04Flag is true and hides it at zero scale
 * otherwise, checked every frame; CarSelectorRight sets the flag at karta 4 when Score2.datat is
 * below 1000.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class vbcar04 : MonoBehaviour
{

    private void Awake(){
        transform.localScale = new Vector3(0f, 0f, 0f);
        if (Player.CarSkin04Flag == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
    private void Update()
    {
        if (Player.CarSkin04Flag == false){
            transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (Player.CarSkin04Flag == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
}
