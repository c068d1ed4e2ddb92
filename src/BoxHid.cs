/*
 * Runs a timed drop-off zone. While the player stays inside the trigger, a radial fill image
 * grows. When the image fills, the seated passenger for the chosen vehicle is swapped for a
 * walking one, and the view cuts to an action camera for a short time. Start uses the saved
 * "selectedVehicle" index to pick the bike, the seated passengers and the action camera from their
 * arrays, and it destroys every other action camera. leveFailed and LeveComplete hand the level
 * result to GameManager.
 */
using UnityEngine;
using UnityEngine.UI;


public class BoxHid : MonoBehaviour
{
	
	GameManager mGameManager;
	// Fill Function
	public Image fillimg;
	public GameObject ParentImg;
	public GameObject girl2Destination;
	public GameObject girl5Destination;
	double fillInc;
	public Animator DesGirl2Anim;
	public Animator DesGirl5Anim;
	public GameObject girl2Sitting;
	public GameObject[] girls2Sittings;
	public GameObject[] girls5Sittings;

	public GameObject girl5Sitting;

	public GameObject ActionCam;
	public GameObject[] camerasAction;
	public GameObject RCC_Cam;

	public GameObject[] bikes;
	GameObject bike;
	void Awake ()
	{
		mGameManager = FindObjectOfType<GameManager> ();

	}


	// Use this for initialization
	void Start ()
	{

		for (int i = 0; i < bikes.Length; i++)
		{
			// If the saved index is not below the array's length, bike stays unassigned.
			if (PlayerPrefs.GetInt("selectedVehicle") == i) {
				bike = bikes[i];
			}
		}
		ParentImg.SetActive (false);

		for (int i = 0; i < girls2Sittings.Length; i++)
		{
			if (PlayerPrefs.GetInt ("selectedVehicle") == i) {
				girl2Sitting = girls2Sittings [i];
			}

	}
		for (int i = 0; i < camerasAction.Length; i++)
		{
			if (i == PlayerPrefs.GetInt ("selectedVehicle")) {
				ActionCam = camerasAction [i];
			} else {
				// Cameras that were not chosen are destroyed, not just disabled, so they can't be
				// switched on later.
				Destroy (camerasAction [i]);
			}
		}
		for (int i = 0; i < girls5Sittings.Length;i++ )
	 {

			if (PlayerPrefs.GetInt("selectedVehicle")==i)
			{
				girl5Sitting = girls5Sittings[i];
			}
		}

		// If no camera matched the index, ActionCam keeps the value set in the inspector.
		ActionCam.SetActive (false);
		fillimg.fillAmount = 0;
		fillInc = 0;

	}
	void leveFailed()
	{
		mGameManager.levelFailed ();

	}
	void LeveComplete(){

		mGameManager.levelComplete ();
	
		
	}
	void OnTriggerEnter (Collider col)
	{

	}
	void OnTriggerStay (Collider col)
	{
			if (col.CompareTag ("Player")) {
				ParentImg.SetActive (true);
				fillInc += 0.1;
				// This runs on every physics step while the player overlaps the trigger.
				// Image.fillAmount is clamped to 0–1, so about 100 steps of 0.01 land exactly on 1
				// and the equality test succeeds.
				fillimg.fillAmount += 0.01f;
			if (fillimg.fillAmount == 1) {
					ParentImg.SetActive (false);
					fillimg.fillAmount = 0;
					bike.GetComponent<Rigidbody> ().isKinematic = true;
					bike.GetComponent<Rigidbody> ().isKinematic = false;
					// The action camera is on from 1 s to 3 s, which is two seconds of footage.
					Invoke ("CamIn", 1f);
					Invoke ("CamOut", 3f);
					// Only one passenger is handled per fill. Girl 2 wins if both are active.
					if (girl2Sitting.activeSelf) {
						girl2Sitting.SetActive (false);
						girl2Destination.SetActive (true);

						DesGirl2Anim.Play ("IdleWalk");

					}else if(girl5Sitting.activeSelf)
					{
						girl5Sitting.SetActive (false);
						girl5Destination.SetActive (true);
						DesGirl5Anim.Play ("IdleWalk");
					}
				}
			}
	}
	public void CamIn()
	{
		
		RCC_Cam.SetActive (false);
		ActionCam.SetActive (true);
	}
	public void CamOut()
	{

		RCC_Cam.SetActive (true);
		ActionCam.SetActive (false);
	}
	void OnTriggerExit(Collider col)
	{
	
			if (col.CompareTag ("Player")) {
				// Leaving the trigger resets progress, so the fill has to finish in one continuous
				// stay.
				fillimg.fillAmount = 0;
				ParentImg.SetActive (false);
		}

	}
	void OnCollisionEnter (Collision col)
	{
	}

}
