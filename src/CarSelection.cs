/*
 * At scene start, reads the saved vehicle index and points both the player position manager and
 * the RCC camera at the matching car. Awake locates both of them so the assignments in Start have
 * targets.
 */
using UnityEngine;

public class CarSelection : MonoBehaviour {

	// Use this for initialization

	public GameObject[] cars;

	PlayerPositionManager mPlayerPositionManager;
	RCC_Camera mRCC_Camera;

	void Awake () {
		mPlayerPositionManager = FindObjectOfType<PlayerPositionManager> ();
		mRCC_Camera = FindObjectOfType<RCC_Camera> ();
	}

	void Start () {
		switch (PlayerPrefs.GetInt("selectedVehicle"))

		{
		// GetInt returns 0 for a missing key, so the first car is the default. Values other than
		// 0–2 leave both references unchanged.
		case 0:
			mPlayerPositionManager.playerHolder = cars [0];
			mRCC_Camera.playerCar = cars [0].transform;
			break;
		case 1:
			mPlayerPositionManager.playerHolder = cars [1];
			mRCC_Camera.playerCar = cars [1].transform;
			break;
		case 2:
			mPlayerPositionManager.playerHolder = cars [2];
			mRCC_Camera.playerCar = cars [2].transform;
			break;
		}
			
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
