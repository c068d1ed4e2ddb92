/*
 * Fills a progress image while the player stays inside this trigger. When the image is full it
 * hides the fill UI, removes the box and shows the finish line. Leaving the trigger early resets
 * the fill to zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class nextDestination : MonoBehaviour
{
	/// <summary>
	/// The fill progresses from 0 to 1 as the player remains inside.
	/// </summary>
	public Image fillimg;

	private double fillInc;

	/// <summary>
	/// Hidden once the fill completes.
	/// </summary>
	public GameObject parentFill;

	/// <summary>
	/// Activated once the fill completes.
	/// </summary>
	public GameObject FinishLine;

	public GameObject thisBox;

	private void Start()
	{
		fillimg.fillAmount = 0f;
		fillInc = 0.0;
	}

	private void Update()
	{
	}

	private void OnTriggerStay(Collider col)
	{
		if (col.CompareTag("Player"))
		{
			fillInc += 0.1;
			// This runs on every physics step while the player overlaps the trigger. Image clamps
			// fillAmount to 0–1, so about 100 steps reach the full value.
			fillimg.fillAmount += 0.01f;
			if (fillimg.fillAmount == 1f)
			{
				parentFill.SetActive(false);
				Destroy(thisBox);
				FinishLine.SetActive(true);
			}
		}
	}

	private void OnTriggerExit(Collider col)
	{
		if (col.CompareTag("Player"))
		{
			// Progress is not kept between visits; each entry starts from empty.
			fillimg.fillAmount = 0f;
		}
	}
}
