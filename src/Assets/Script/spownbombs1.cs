/*
 * Spawns bomb1 at height 5.9, with x between -0.75 and -0.65, every 5 seconds until
 * GameOverController.lose is set.
 */
using System.Collections;
using UnityEngine;

public class spownbombs1 : MonoBehaviour
{
    public GameObject bomb1;

    private void Start()
    {
        StartCoroutine(Spawn());
    }
    private IEnumerator Spawn()
    {
        while (!GameOverController.lose)
        {
            Instantiate(bomb1, new Vector2(UnityEngine.Random.Range(-0.75f, -0.65f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(5);
        }
    }
}
