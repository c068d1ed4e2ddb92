/*
 * A checkpoint that counts once and activates the next checkpoint.
 */
using UnityEngine;

public class point : MonoBehaviour
{
	public GameObject nextPoint;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.CompareTag("Player"))
		{
			// The shared static counter accumulates across all points.
			RingCollectionOfLevels.count++;
			nextPoint.SetActive(true);
			// Destroying itself stops this point from counting the player twice.
			Destroy(gameObject);
		}
	}
}
