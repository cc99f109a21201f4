/*
 * Shows this object at 0.6 scale while Player.CarSkin3Selected is true and hides it at zero scale
 * otherwise, checked every frame; CarSelectorRight sets the flag at karta 3 when Score2.datat is
 * at least 500.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class vbcar3 : MonoBehaviour
{

    private void Awake(){
        transform.localScale = new Vector3(0f, 0f, 0f);
        if (Player.CarSkin3Selected == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
    private void Update()
    {
        if (Player.CarSkin3Selected == false){
            transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (Player.CarSkin3Selected == true){
            transform.localScale = new Vector3(0.6f, 0.6f, 0f);
        }
    }
}
