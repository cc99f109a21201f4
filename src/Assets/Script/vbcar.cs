/*
 * Shows this object at 0.6 scale while Player.CarSkinDefaultSelected is true and hides it at zero
 * scale otherwise, checked every frame; CarSelectorRight sets the flag at karta 5 when
 * Score2.datat is at least 1500.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class vbcar : MonoBehaviour
{

    private void Awake(){
        transform.localScale = new Vector3(0f, 0f, 0f);
        if (Player.CarSkinDefaultSelected == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
    private void Update()
    {
        if (Player.CarSkinDefaultSelected == false){
            transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (Player.CarSkinDefaultSelected == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
}
