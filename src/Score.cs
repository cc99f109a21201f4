using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public static int scoreAmount;
 public static int datat;

    private Text scoreText;

    // Start is called before the first frame update
    void Start()
    {
        // The static score is zeroed on each scene start. The leading spaces pad the displayed
        // number.
        scoreAmount = 0;
        scoreText = GetComponent<Text>();
       
        
        
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = "        "+scoreAmount;
    }
}
