/*
 * While the game is running, dragging moves the player toward the pointer's x position at most 2.8
 * units per second, and y does not change.
 */
using UnityEngine;

public class moveplayer : MonoBehaviour
{


 
   
   
   public static float speed = 0;
   public Transform player;
   public static bool DragEnabled;


   void OnMouseDrag(){
       if (GameOverController.lose==false){
       speed = 2.8f;
       
       Vector3 v3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
       // The target x is clamped to the range -1.7 to 1.7, so a pointer at x = 3 moves the player
       // only toward 1.7.
       v3.x = v3.x > 1.7f ? 1.7f : v3.x;
       v3.x = v3.x < -1.7f ? -1.7f : v3.x;
       player.position = Vector2.MoveTowards(player.position, new Vector2(v3.x, player.position.y), speed * Time.deltaTime);
       
       }
   }

   

    
}
