/*
 * A spinning pickup that adds 50 to a saved coin total when anything enters its trigger, then
 * hides itself. It shows the saved total on a UI text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinCollect : MonoBehaviour {

	/// <summary>
	/// Shared by every coin instance. Each coin's Start reloads it from PlayerPrefs.
	/// </summary>
	static int count;
	public GameObject totalcoins;
	// Use this for initialization
	void Start () {
		count = PlayerPrefs.GetInt ("count");
	}
	
	// Update is called once per frame
	void Update () {
		totalcoins.GetComponentInChildren<Text> ().text = PlayerPrefs.GetInt ("count").ToString ();
		transform.Rotate(new Vector3(0,90,0)*Time.deltaTime);
	}
	public void OnTriggerEnter()
	{
		// This compares the coin's own tag, not the tag of whatever entered.
		if (gameObject.CompareTag ("coin"))
		{
			count = count + 50;
			PlayerPrefs.SetInt ("count",count);
			totalcoins.GetComponentInChildren<Text> ().text = count.ToString ();
			gameObject.SetActive (false);
		} 
	}
}
