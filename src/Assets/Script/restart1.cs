/*
 * Button that shrinks on press and loads the Start scene at once; Awake restores its 0.5 scale on
 * each load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restart1 : MonoBehaviour
{
    
    



    private void Awake()
    {
        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
    }

    private void OnMouseDown()
    {
        transform.localScale = new Vector3(0.4f, 0.4f, 0f);
        SceneManager.LoadScene("Start");
    }
 
    

}
