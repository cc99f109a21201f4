/*
 * Places reklama at the origin, with x between -0.01 and 0, on start, then waits 100000 seconds
 * before any further copy while the game is not lost.
 */
using System.Collections;
using UnityEngine;

public class startreklama : MonoBehaviour
{

    public GameObject reklama;

    private void Start()
    {
        StartCoroutine(Spawn());
    }
    private IEnumerator Spawn()
    {
        while (!GameOverController.lose)
        {
            Instantiate(reklama, new Vector2(UnityEngine.Random.Range(-0.01f, 0f), UnityEngine.Random.Range(0f, 0f)), Quaternion.identity);
            yield return new WaitForSeconds(100000);
        }
    }
}
