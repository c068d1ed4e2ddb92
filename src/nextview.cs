/*
 * Switches between a Next and a Back button based on the scrollbar's position. Next and Back move
 * the scrollbar to its ends.
 */
using UnityEngine;
using UnityEngine.UI;

public class nextview : MonoBehaviour
{
	public Scrollbar mScrollbar;

	public GameObject nextbtn;

	public GameObject backbtn;

	private void Start()
	{
	}

	private void Update()
	{
		// Values below 0.5 count as the first half, so only Next is shown. Otherwise only Back is
		// shown.
		if (mScrollbar.value < 0.5f)
		{
			nextbtn.SetActive(true);
			backbtn.SetActive(false);
		}
		else
		{
			nextbtn.SetActive(false);
			backbtn.SetActive(true);
		}
	}

	public void next()
	{
		// 0.99 is past 0.5, so the following Update swaps to the Back button.
		mScrollbar.value = 0.99f;
	}

	public void back()
	{
		mScrollbar.value = 0f;
	}
}
