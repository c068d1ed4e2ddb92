using UnityEngine;

/// <summary>
/// Shows or hides the timer UI from the saved game mode, and holds a Kaizen reference for showing
/// ads.
/// </summary>
public class whoMode : MonoBehaviour
{
	public GameObject timeElements;

	private Kaizen ads;

	private void Awake()
	{
		// Found in Awake so the reference exists before any Start code runs.
		ads = FindObjectOfType<Kaizen>();
	}

	private void Start()
	{
		// Mode 1 shows the timer elements and mode 2 hides them. GetInt returns 0 for a missing
		// key, and any other value leaves timeElements in its scene state.
		if (PlayerPrefs.GetInt("mode") == 1)
		{
			Debug.Log("time");
			timeElements.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("mode") == 2)
		{
			Debug.Log("free");
			timeElements.SetActive(false);
		}
	}

	private void Update()
	{
	}

	private void adsRepeat()
	{
		// Uses the Kaizen instance found in Awake.
		ads.ShowAds();
	}
}
