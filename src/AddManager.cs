using UnityEngine;

public class AddManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Public so a UI event can pass in the link string to open.
	/// </summary>
	public void OpenThisLink(string link)
	{
		Application.OpenURL (link);
	}
}
