using UnityEngine;

/// <summary>
/// While the player is inside this trigger, its rigidbody mass drops from 2500 to 500.
/// </summary>
public class speedUpCar : MonoBehaviour
{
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
			// A lower mass lets the same forces accelerate the car faster, because acceleration
			// equals force divided by mass.
			col.GetComponent<Rigidbody>().mass = 500f;
		}
	}

	private void OnTriggerExit(Collider col)
	{
		if (col.CompareTag("Player"))
		{
			// Restores the fixed value 2500, not the mass the player had before entering.
			col.GetComponent<Rigidbody>().mass = 2500f;
		}
	}
}
