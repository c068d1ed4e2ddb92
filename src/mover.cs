/*
 * Moves the object forward along its local z axis at 0.5 units per second.
 */
using UnityEngine;

public class mover : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		transform.Translate(new Vector3(0f, 0f, 1f) * 0.5f * Time.deltaTime);
	}
}
