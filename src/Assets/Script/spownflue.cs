/*
 * Spawns flue clones at a random x from -1.7 to 1.7 and y 5.9 every 15 to 20 scaled seconds until
 * lose is set. Only after that does the second loop spawn one each second while flues.refuel
 * holds.
 */
using System.Collections;
using UnityEngine;

public class spownflue : MonoBehaviour
{
    public GameObject flue;

    private void Start()
    {
        StartCoroutine(Spawn());
    }
    private IEnumerator Spawn()
    {
        while (!GameOverController.lose)
        {
            Instantiate(flue, new Vector2(UnityEngine.Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(UnityEngine.Random.Range(15f, 20));
        }
        while (flues.refuel)
        {
            Instantiate(flue, new Vector2(UnityEngine.Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(UnityEngine.Random.Range(1f, 1f));
        }
    }
}
