/*
 * Restart button: a press shrinks it and resets the lose flag and background speed when one of
 * road variants 1 to 4 is active, and a release always reloads the Main scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restart : MonoBehaviour
{
    void Update()
    {

    }
  




    private void Awake()
    {

        transform.localScale = new Vector3(1.76f, 1.82f, 0f);
    }
    private void OnMouseDown()
    {
        // The four blocks are identical, and LevelSelectorRight keeps at most one variant flag
        // true, so at most one reset runs; nothing here runs for the 0-prefixed variants.
        if (ScrollingBackground.RoadVariant1Active)
        {
            // Player.start is true only when CarSelectorRight has found the chosen car's score
            // threshold met.
            if (Player.start)
            {
                transform.localScale = new Vector3(1.56f, 1.62f, 0f);
            }
            GameOverController.lose = false;
            ScrollingBackground.speed = -0.1f;
        }
        if (ScrollingBackground.RoadVariant2Active)
        {
            if (Player.start)
            {
                transform.localScale = new Vector3(1.56f, 1.62f, 0f);
            }
            GameOverController.lose = false;
            ScrollingBackground.speed = -0.1f;
        }
        if (ScrollingBackground.RoadVariant3Active)
        {
            if (Player.start)
            {
                transform.localScale = new Vector3(1.56f, 1.62f, 0f);
            }
            GameOverController.lose = false;
            ScrollingBackground.speed = -0.1f;

        }
        if (ScrollingBackground.RoadVariant4Active)
        {
            if (Player.start)
            {
                transform.localScale = new Vector3(1.56f, 1.62f, 0f);
            }
            GameOverController.lose = false;
            ScrollingBackground.speed = -0.1f;
        }
    }
    private void OnMouseUp()
    {
        // Runs on release whatever the variant flags were on press.
        SceneManager.LoadScene("Main");
    }
}
