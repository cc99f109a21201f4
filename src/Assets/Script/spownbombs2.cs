/*
 * Spawns bomb2 every 4 seconds near x = -1.5, at a random height from 6.9 to 9.9, while the game
 * is not lost.
 */
using System.Collections;
using UnityEngine;

public class spownbombs2 : MonoBehaviour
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
            Instantiate(bomb2, new Vector2(UnityEngine.Random.Range(-1.55f, -1.45f), UnityEngine.Random.Range(6.9f, 9.9f)), Quaternion.identity);
            yield return new WaitForSeconds(4);
        }
    }
}
