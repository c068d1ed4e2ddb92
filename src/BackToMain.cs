using UnityEngine;

public class BackToMain : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void back_to_main()
	{
		// Needs a scene named startMenu in the build settings.
		Application.LoadLevel ("startMenu");
	}

}
