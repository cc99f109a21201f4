/*
 * Play button for the selection screen. It shows Play00 only when the chosen car and the chosen
 * road are both unlocked and shows Play11 otherwise, and a click loads the Main scene only in that
 * same case. CarSelectorRight and LevelSelectorRight write Player.start and the road flags it
 * reads on every frame while their counters are in range. LevelSelectorRight keeps at most one
 * road flag true.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restart2 : MonoBehaviour
{
    
  
    private void Awake()
    {
        // Starts locked, so the button shows Play11 until the car selector sets Player.start.
        Player.start = false;
        transform.localScale = new Vector3(1.5f, 1.5f, 0f);
    }
    private void Update()
{
      // Variants 1 to 4 mark an unlocked road and the 0-prefixed ones a locked road;
      // LevelSelectorRight picks one from its karta and a score threshold.
      if (ScrollingBackground.RoadVariant1Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play00");
    }
    if (ScrollingBackground.RoadVariant2Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play00");
    }
     if (ScrollingBackground.RoadVariant3Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play00");
    }
     if (ScrollingBackground.RoadVariant4Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play00");
    }
     if (ScrollingBackground.RoadVariant02Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play11");
    }
    if (ScrollingBackground.RoadVariant03Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play11");
    }
     if (ScrollingBackground.RoadVariant04Active == true && Player.start == true)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play11");
    }
    // With a locked car none of the checks above fire, so this sets Play11 whatever the road.
    if (Player.start == false)
    {
        GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play11");
        

    }
 }

    private void OnMouseDown()
    {
        // Clicks do nothing with a locked car; with a locked road no variant block below matches
        // either.
        if (Player.start)
        {
            if (ScrollingBackground.RoadVariant1Active)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.36f, 1.32f, 0f);
                }
                // LoadScene switches scenes at the next frame, so the resets below still apply
                // before Main starts.
                SceneManager.LoadScene("Main");
                GameOverController.lose = false;
                ScrollingBackground.speed = -0.1f;
            }
            if (ScrollingBackground.RoadVariant2Active)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.36f, 1.32f, 0f);
                }
                SceneManager.LoadScene("Main");
                GameOverController.lose = false;
                ScrollingBackground.speed = -0.1f;
            }
            if (ScrollingBackground.RoadVariant3Active)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.36f, 1.32f, 0f);
                }
                SceneManager.LoadScene("Main");
                GameOverController.lose = false;
                ScrollingBackground.speed = -0.1f;

            }
            if (ScrollingBackground.RoadVariant4Active)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.36f, 1.32f, 0f);
                }
                SceneManager.LoadScene("Main");
                GameOverController.lose = false;
                ScrollingBackground.speed = -0.1f;
            }
        }
    }
    
}
