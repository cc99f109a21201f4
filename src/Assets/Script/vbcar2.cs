/*
 * Shows this object at 0.6 scale while Player.CarSkinDefaultFlag is true and hides it at zero
 * scale otherwise, checked every frame; CarSelectorRight sets the flag at karta 5 when
 * Score2.datat is below 1500.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class vbcar2 : MonoBehaviour
{

    private void Awake(){
        transform.localScale = new Vector3(0f, 0f, 0f);
        if (Player.CarSkinDefaultFlag == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
    private void Update()
    {
        if (Player.CarSkinDefaultFlag == false){
            transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (Player.CarSkinDefaultFlag == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
}
