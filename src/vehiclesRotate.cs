using UnityEngine;

/// <summary>
/// Turns the object about its local up axis at 10 degrees per second, in the negative direction.
/// </summary>
public class vehiclesRotate : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		transform.Rotate(Vector3.up, -10f * Time.deltaTime);
	}
}
