/*
 * Ends the run and counts hits. A trigger contact on this object spawns an explosion, takes one
 * from Score1.live and raises GotHit for one frame. Lives reaching zero or falldown5.empty turning
 * true sets lose and spawns the restart and start objects. Awake clears the static flags, which
 * other scripts read every frame, so each new scene starts fresh.
 */
using UnityEngine;

public class GameOverController : MonoBehaviour
{
     public static bool lose = false;
     public Transform explosions;
     public GameObject restart;
    public GameObject start;
     public static bool livess;
     public static bool GotHit;
     void Awake()
    {
      GameOverController.lose = false;
      GameOverController.livess = false;
      GameOverController.GotHit = false;
      

    }

    // Update is called once per frame
    void Update()
    {
        
        // Clearing here on the next Update means GotHit stays true for at most one frame after a
        // hit.
        if (GameOverController.GotHit == true){
         GameOverController.GotHit = false;
        }
        
         // The lose check stops this block from spawning the buttons again on every later frame.
         if (falldown5.empty == true && GameOverController.lose == false){
        GameOverController.lose = true;
        restart.SetActive (true);
        Instantiate(this.restart, new Vector2(Random.Range(0f, 0), 2), Quaternion.identity);
        start.SetActive (true);
        Instantiate(this.start, new Vector2(Random.Range(0f, 0), 0), Quaternion.identity);

         }
        
    }

    

     void OnTriggerEnter2D(Collider2D cal){
       if (explosions)
        {
        GameObject explosion = Instantiate(explosions, transform.position, transform.rotation).gameObject;
        Destroy(explosion, 2f);
        }
        Score1.live +=-1;
        GameOverController.GotHit = true;
        Handheld.Vibrate();
        
         // Score1 starts live at 4, so the fourth hit brings it to 0 and ends the game here.
         if (Score1.live <= 0){
        GameOverController.lose = true;
        restart.SetActive (true);
        Instantiate(this.restart, new Vector2(Random.Range(0f, 0), 2), Quaternion.identity);
        start.SetActive (true);
        Instantiate(this.start, new Vector2(Random.Range(0f, 0), 0), Quaternion.identity);

         }
        
         
     }
}
