using UnityEngine;

public class FallFromSky : MonoBehaviour {

	public GameObject helicopter;
	// Use this for initialization
	void Start () {
		// Copies the helicopter's position once, at start; later helicopter movement is not
		// followed.
		this.gameObject.transform.position = helicopter.transform.position;
	}


	// Update is called once per frame
	void Update () {
		
	}
}
