/*
 * Start launches a loop that spawns bomb2 at the fixed point (-2.2, -3.2), since each position
 * range has equal bounds, repeating while the game is not lost.
 */
using System.Collections;
using UnityEngine;

public class spownbombs5 : MonoBehaviour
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
            Instantiate(bomb2, new Vector2(UnityEngine.Random.Range(-2.2f, -2.2f), UnityEngine.Random.Range(-3.2f, -3.2f)), Quaternion.identity);
            yield return new WaitForSeconds(UnityEngine.Random.Range(40000f, 15000f));
        }
    }
}
