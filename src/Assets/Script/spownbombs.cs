/*
 * Spawns a bomb copy every 4 seconds, just left of x = 0 and 7.9 to 9.9 high, until the game is
 * lost.
 */
using System.Collections;
using UnityEngine;

public class spownbombs : MonoBehaviour
{
    public GameObject bomb;

    private void Start()
    {
        StartCoroutine(Spawn());
    }
    private IEnumerator Spawn()
    {
        // The static lose flag is read after each wait, so a loss during a wait cancels the next
        // spawn.
        while (!GameOverController.lose)
        {
            Instantiate(bomb, new Vector2(UnityEngine.Random.Range(-0.15f, -0.05f), UnityEngine.Random.Range(7.9f, 9.9f)), Quaternion.identity);
            yield return new WaitForSeconds(4);
        }
    }
}
