using UnityEngine;
using UnityEngine.UI;
public class Score2 : MonoBehaviour
{
    public static float datat;
 private void Awake()
      {
        int myPoint = PlayerPrefs.GetInt("myPoint", 0) + Score.scoreAmount;
     datat = myPoint;
         PlayerPrefs.SetInt("myPoint", myPoint);
      }
    private Text scoreText;

    // Start is called before the first frame update
    void Start()
    {
        scoreText = GetComponent<Text>();
       
        scoreText.text = "        "+datat;
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
