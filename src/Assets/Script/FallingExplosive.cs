/*
 * Swaps a falling object for a short-lived explosion on any 2D trigger contact and speeds the game
 * up through a static flag; falling below y -8 destroys it and restores normal speeds.
 */
using UnityEngine;
using UnityEngine.UI;

public class FallingExplosive: MonoBehaviour
{
    /// <summary>
    /// Static, so all instances share one flag; any instance that drops below y -3.8 clears it for
    /// the rest.
    /// </summary>
    public static bool boosted=false;
    public Transform FallTarget;
    public Transform explosions;
void start () {
		Time.timeScale = 1.00f;
}
    void OnTriggerEnter2D (Collider2D cal){
        
        if (cal){
            gameObject.SetActive(false);
            // Instantiate with a Transform prefab returns a Transform, so .gameObject is taken to
            // let Destroy remove the whole clone after two seconds.
            GameObject Explosion = Instantiate(explosions, transform.position, transform.rotation).gameObject;
            Destroy(Explosion, 2);
             Handheld.Vibrate();
            boosted = true;
        }
        if (boosted){
			Time.timeScale = 1.25f;
                  ScrollingBackground.speed = -0.2f;
                   falldown5.speed = 0.005f;
                    moveplayer.speed = 2.8f;
        }
    }
    // Update is called once per frame
    void Update()
    {	
    	if(transform.position.y < -3.8){
            boosted = false;
        }
		if(transform.position.y < -8){
			// Destroy takes effect at the end of the frame, so the speed resets below still run.
			Destroy(gameObject);
			Time.timeScale = 1.00f;
        ScrollingBackground.speed = -0.1f;
        falldown5.speed = 0.01f;
        moveplayer.speed = 2.8f;
		}
    }
}
