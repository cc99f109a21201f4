using UnityEngine;
using UnityEngine.UI;

public class Score1 : MonoBehaviour
{
   public static int live;

    private Text scoreText;

    // Start is called before the first frame update
    void Start()
    {
        scoreText = GetComponent<Text>();
       
        
        live = 4;
        
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = "        "+live;
    }

}
