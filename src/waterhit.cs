using UnityEngine;

/// <summary>
/// Swaps between normal and water tires depending on whether this object overlaps a water trigger.
/// On entering water, it also shows a water image for two seconds.
/// </summary>
public class waterhit : MonoBehaviour
{
	public bool inWater;

	/// <summary>
	/// Paired by index with myTires. Each loop indexes both arrays, so their lengths must match.
	/// </summary>
	public GameObject[] originalTires;

	public GameObject[] myTires;

	public GameObject waterImage;

	private void Start()
	{
		// inWater set in the Inspector skips the initial reset to normal tires.
		if (!inWater)
		{
			for (int i = 0; i < originalTires.Length; i++)
			{
				originalTires[i].SetActive(true);
				myTires[i].SetActive(false);
			}
		}
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.CompareTag("water"))
		{
			waterImage.SetActive(true);
			// The name string must match waterHide. Each entry schedules its own hide.
			Invoke("waterHide", 2f);
		}
	}

	private void waterHide()
	{
		waterImage.SetActive(false);
	}

	/// <summary>
	/// This runs every physics step while in water, so the swap and log repeat each step.
	/// </summary>
	private void OnTriggerStay(Collider col)
	{
		if (col.CompareTag("water"))
		{
			inWater = true;
			for (int i = 0; i < originalTires.Length; i++)
			{
				originalTires[i].SetActive(false);
				myTires[i].SetActive(true);
			}
			Debug.Log("we are in inWater=" + inWater);
		}
	}

	private void OnTriggerExit(Collider col)
	{
		if (col.CompareTag("water"))
		{
			inWater = false;
			// This loop is bounded by myTires.Length while Start and Stay use
			// originalTires.Length, another reason both lengths must match.
			for (int i = 0; i < myTires.Length; i++)
			{
				originalTires[i].SetActive(true);
				myTires[i].SetActive(false);
			}
			Debug.Log("we are in inWater=" + inWater);
		}
	}
}
