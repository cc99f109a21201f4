/*
 * Spawns bomb2 just right of x = 0 at a height from 6.9 to 11.9, then waits a random 10 to 15
 * seconds, repeating until the game is lost.
 */
using System.Collections;
using UnityEngine;

public class spownbombs4 : MonoBehaviour
{
    public GameObject bomb2;

    private void Start()
    {
        StartCoroutine(Spawn());
    }
    private IEnumerator Spawn()
    {
        while (!GameOverController.lose)
        {
            Instantiate(bomb2, new Vector2(UnityEngine.Random.Range(0.05f, 0.15f), UnityEngine.Random.Range(6.9f, 11.9f)), Quaternion.identity);
            yield return new WaitForSeconds(UnityEngine.Random.Range(10f, 15f));
        }
    }
}
