/*
 * Button that shrinks on press, clears GameOverController.lose, sets the background scroll speed
 * back to -0.1 and loads the Start scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class start : MonoBehaviour
{
    public static float datat;

   private void Awake(){
        transform.localScale = new Vector3(1.76f,1.82f,-1f);
    }
    private void OnMouseDown()
    {
        {
            transform.localScale = new Vector3(1.56f,1.62f,0f);
            GameOverController.lose = false;
            ScrollingBackground.speed= -0.1f;
            SceneManager.LoadScene("Start");
        }

    
    }
    
}
