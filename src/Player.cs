/*
 * Drives the player car each frame from flags set by other scripts. The tilt buttons set a
 * rotation of ±10 degrees. A hit, read from GameOverController.GotHit, pushes the car toward x = 0
 * and tilts it 20 degrees, and game over replaces the car with an explosion. Awake picks the car
 * sprite from whichever CarSkin flag is set. Update keeps y inside fixed limits and eases the
 * rotation back toward level one degree per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player : MonoBehaviour
{
    public float thrust;
    public Rigidbody2D rb;
    public static bool CarSkin1Selected;
    public static bool CarSkinDefaultFlag;
    public static bool start;
    public static bool CarSkin3Selected;
    public static bool CarSkin4Selected;
    public float thrustt;
    public static bool CarSkin04Flag;
    public Transform explosions;
    public static bool CarSkinDefaultSelected;
    public static bool CarSkin03Flag;
    public static bool CarSkin5Selected;
    public static bool CarSkin05Flag;
    public Transform explosions3;

    void Awake()
    {
        // Later true flags overwrite earlier ones, so with several set the last matching skin
        // shows; with none set, the sprite from the scene stays.
        if (Player.CarSkinDefaultSelected == true){
      GameObject.Find("Player").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car");}
      if (Player.CarSkin1Selected == true){
      GameObject.Find("Player").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car1");}
      if (Player.CarSkin3Selected == true){
      GameObject.Find("Player").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car3");}
      if (Player.CarSkin4Selected == true){
      GameObject.Find("Player").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car4");}
      if (Player.CarSkin5Selected == true){
      GameObject.Find("Player").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("car5");}
        
        

    }
       void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {

        // If both buttons are held, the result is -10, because the left check runs second.
        if (RightTiltButton.RightPressed == true){
        transform.rotation = Quaternion.Euler(0f, 0f, +10f);
        }
         if (LeftTiltButton.LeftPressed == true){
        transform.rotation = Quaternion.Euler(0f, 0f, -10f);
        }

        if (GameOverController.GotHit == true)
        {
            
            // The push goes away from the side the car is on, toward x = 0, so a car exactly at x
            // = 0 gets no push. Passing a Vector3 to a Rigidbody2D drops the z part.
            if (gameObject.transform.position.x < +0)
            {
                
               rb.AddForce(new Vector3(+30,-30,+10));
                transform.rotation = Quaternion.Euler(0f, 0f, +20f);
            }
            if (gameObject.transform.position.x > +0)
            {
               rb.AddForce(new Vector3(-30,-30,+10));
                transform.rotation = Quaternion.Euler(0f, 0f, -20f);
            }
            
        }
        if (GameOverController.GotHit == false)
        {
            
            transform.position = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y);
        }

        // Below y = -2.7 the car moves by -thrust per second, so the direction depends on the sign
        // of thrust set in the Inspector.
        if (transform.position.y<-2.7){
           transform.position -= new Vector3(0f, thrust * Time.deltaTime, 0f); 
           }
         // A car at y -2.6 or higher is held at -2.6, and at -5.3 or lower it is put back to -5.2.
         if (transform.position.y>=-2.6){
           transform.position = new Vector2(gameObject.transform.position.x, -2.6f);
           }
         if (transform.position.y<=-5.3){
           transform.position = new Vector2(gameObject.transform.position.x, -5.2f);
           }  
           
         // rotation.z is the quaternion component, not an angle, but for tilts between -180 and
         // 180 degrees its sign matches the angle's, so each frame turns the car one degree back
         // toward zero.
         if (transform.rotation.z<0){
           transform.rotation*= Quaternion.Euler(0f, 0f, +1);
           } 
         if (transform.rotation.z>0){
           transform.rotation*= Quaternion.Euler(0f, 0f, -1);
           }
          if (transform.rotation.z==0){
           transform.rotation= Quaternion.Euler(0f, 0f, 0f);
           }

           

            // The car destroys itself here in the same frame it spawns the explosion, so the
            // explosion is created only once.
            if (GameOverController.lose == true){
            GameObject explosion = Instantiate(explosions, transform.position, transform.rotation).gameObject;
            Destroy(explosion, 2f);
        Destroy(gameObject);
        }

        
        
        
    }

    
}
