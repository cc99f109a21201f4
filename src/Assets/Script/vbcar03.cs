/*
 * Shows this object at 0.6 scale while Player.CarSkin03Flag is true and hides it at zero scale
 * otherwise, checked every frame; CarSelectorRight sets the flag at karta 3 when Score2.datat is
 * below 500.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class vbcar03 : MonoBehaviour
{

    private void Awake(){
        transform.localScale = new Vector3(0f, 0f, 0f);
        if (Player.CarSkin03Flag == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
    private void Update()
    {
        if (Player.CarSkin03Flag == false){
            transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (Player.CarSkin03Flag == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
}
