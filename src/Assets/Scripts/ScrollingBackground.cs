/*
 * Scrolls this background tile down by a fixed step each frame and adds to the static score from
 * that step. When the tile passes below the screen it wraps back to the top. Awake gives both
 * tiles, "bg" and "bg (1)", the sprite for whichever RoadVariant flag is set. Scrolling and
 * scoring stop once GameOverController.lose turns true.
 */
using System.IO;
using UnityEngine;

public class ScrollingBackground : MonoBehaviour
{
   public static float speed = -0.1f;
   public GUIStyle mystyle;
   public static float score;
   public static float data;
   public static float fuelpos;
    public static bool RoadVariant1Active;
    public static bool RoadVariant2Active;
    public static bool RoadVariant3Active;
    public static bool RoadVariant4Active;
    public static bool RoadVariant03Active;
    public static bool RoadVariant02Active;
    public static bool RoadVariant04Active;

    

    void Awake()
    {
       // These checks do not exclude each other: if several flags are true, each one overwrites
       // the sprite, so the last true flag wins.
       if (ScrollingBackground.RoadVariant1Active == true){
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga");
        GameObject.Find("bg (1)").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga");
        }
       if (ScrollingBackground.RoadVariant2Active == true){
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga2");
        GameObject.Find("bg (1)").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga2");
        }
        if (ScrollingBackground.RoadVariant3Active == true){
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga3");
        GameObject.Find("bg (1)").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga3");
        }
        if (ScrollingBackground.RoadVariant4Active == true){
        GameObject.Find("bg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga4");
        GameObject.Find("bg (1)").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("doroga4");
        }
  


    }

    void Update()
    {
        

        if (GameOverController.lose == false){
        transform.Translate (new Vector3 (0,speed,0));
        // Speed is negative, so at the default -0.1 each frame adds 1 to score. The step is
        // counted per frame and is not scaled by Time.deltaTime.
        score += speed*-10;
        // Wrapping from below -12.6 to 12.6 moves the tile about 25.2 units up and also sets z to
        // 5.
        if (transform.position.y<-12.6f){
        transform.position = new Vector3(0,12.6f,5f);

            if (score > data){
                // The file is overwritten with one line holding the current score; data is only
                // read here and is not updated.
                StreamWriter writer = new StreamWriter (Application.persistentDataPath + "/score.gd");
            writer.WriteLine (score);
            writer.Close ();
            }
        }
        
        }
       
    }
}
