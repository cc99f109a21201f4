/*
 * Drops a live object from height 5.9 at a random x between -1.7 and 1.7, then waits 24 to 45
 * seconds, repeating until the game is lost.
 */
using System.Collections;
using UnityEngine;

public class spownlive : MonoBehaviour
{
    public GameObject live;

    private void Start()
    {
        StartCoroutine(Spawn());
    }
    private IEnumerator Spawn()
    {
        while (!GameOverController.lose)
        {
            Instantiate(live, new Vector2(UnityEngine.Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(UnityEngine.Random.Range(24f, 45));
        }
    }
}
