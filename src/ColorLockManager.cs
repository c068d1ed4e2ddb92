/*
 * Locks or enables ten customisation buttons, five colours and then five vinyls, from flags stored
 * in PlayerPrefs. A rewarded ad unlocks one of them. watchAdToUnlock remembers which prefs key the
 * pressed button stands for and opens a dialog. ShowRewardedVideo plays the ad if it is ready, or
 * else shows a no-connection panel and starts ad initialisation. When an ad finishes, the
 * remembered key is set to 1, and Awake and Start rerun to reload the flags and refresh the
 * buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class ColorLockManager : MonoBehaviour {

	public GameObject[] colorBTN;
	public GameObject watchAdDailog;
	public GameObject notInternet;
	string saveThisPrefs;
	int colorOne;
	int colorTwo;
	int colorThree;
	int colorFour;
	int colorFive;

	int vinalOne;
	int vinalTwo;
	int vinalThree;
	int vinalFour;
	int vinalFive;


	/// <summary>
	/// Index i pairs with colorBTN[i]: 0–4 are colours and 5–9 are vinyls, so colorBTN needs at
	/// least ten entries.
	/// </summary>
	int[] ColorsAndVinal = new int[10]; 

	void Awake()
	{
		watchAdDailog.SetActive (false);
		colorOne = PlayerPrefs.GetInt ("colorOne");
		colorTwo = PlayerPrefs.GetInt ("colorTwo");
		colorThree = PlayerPrefs.GetInt ("colorThree");
		colorFour= PlayerPrefs.GetInt ("colorFour");
		colorFive = PlayerPrefs.GetInt ("colorFive");

			vinalOne = PlayerPrefs.GetInt ("vinalOne");
			vinalTwo = PlayerPrefs.GetInt ("vinalTwo");
			vinalThree = PlayerPrefs.GetInt ("vinalThree");
			vinalFour= PlayerPrefs.GetInt ("vinalFour");
			vinalFive = PlayerPrefs.GetInt ("vinalFive");


	}
	// Use this for initialization
	void Start () {
		ColorsAndVinal [0] = colorOne;
		ColorsAndVinal [1] = colorTwo;
		ColorsAndVinal [2] = colorThree;
		ColorsAndVinal [3] = colorFour;
		ColorsAndVinal [4] = colorFive;

			ColorsAndVinal [5] = vinalOne;
			ColorsAndVinal [6] = vinalTwo;
			ColorsAndVinal [7] = vinalThree;
			ColorsAndVinal [8] = vinalFour;
			ColorsAndVinal [9] = vinalFive;

		lockUnlock ();
	}

	void lockUnlock()
	{
			for (int i = 0; i < ColorsAndVinal.Length; i++)
			{
				int num = ColorsAndVinal[i];


				// Zero, which is also the default for a key never saved, means locked.
				if (num == 0)
				{
					Debug.Log ("value of num is now  "+ num);
					colorBTN [i].transform.GetComponent<Button>().interactable = false;

				}
				else
				{
				Debug.Log ("try to get child of "+colorBTN[i].transform.name);
				// For an unlocked button, the child at index 1 is destroyed and the button is
				// enabled. Buttons already down to one child are skipped, and their interactable
				// state is left as it was.
				if (colorBTN [i].transform.childCount > 1) {
					Destroy (colorBTN [i].transform.GetChild (1).gameObject);
						colorBTN[i].transform.GetComponent<Button> ().interactable = true;
					}
				}
			}
	}//lockUnlock


	public void watchAdToUnlock(string prefsKey)
	{
		watchAdDailog.SetActive (true);
		saveThisPrefs = prefsKey;

	}//watchadtounlock

	public void hideWatchAd()
	{
		watchAdDailog.SetActive (false);
	}//hide watchad

	public void hideNotInternet()
	{
		notInternet.SetActive (false);
		watchAdDailog.SetActive (false);
	}//hidenointernet
	public void ShowRewardedVideo()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult};
			Advertisement.Show("rewardedVideo",options);
		} 
		else
		{
			notInternet.SetActive (true);
			// Initialisation starts here so that a later press may find the ad ready.
			Advertisement.Initialize ("YOUR_GAME_ID");
		}


	}//showrewaredvideo

	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		// Only a finished ad unlocks anything. Skipped and failed ads just log.
		case ShowResult.Finished:
			Debug.Log("The ad was successfully shown.");

			unlockColorAndVinal ();
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}//handleshowresult

	void unlockColorAndVinal()
	{
		PlayerPrefs.SetInt(saveThisPrefs,1);
		Debug.Log (saveThisPrefs + " is saved with the value of 1");
		// Rerunning Awake also hides the watch-ad dialog.
		Awake ();
		Start ();
	}//unlockcolorandvinal
}
