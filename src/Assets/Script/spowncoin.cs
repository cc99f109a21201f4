/*
 * Drops a coin from height 5.9 at a random x between -1.7 and 1.7, every 0.5 to 2 seconds, until
 * the game is lost.
 */
using System.Collections;
using UnityEngine;

public class spowncoin : MonoBehaviour
{
	public GameObject coin;

	private void Start()
	{
		StartCoroutine(Spawn());
	}
	private IEnumerator Spawn()
	{
		while (!GameOverController.lose)
		{
			Instantiate(coin, new Vector2(UnityEngine.Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
			yield return new WaitForSeconds(UnityEngine.Random.Range(0.5f, 2));
		}
	}
}
