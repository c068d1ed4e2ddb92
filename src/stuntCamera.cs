using UnityEngine;

/// <summary>
/// On player entry, swaps from the main camera to a stunt camera for three seconds, then swaps
/// back. Both cameras are found by tag in Start.
/// </summary>
public class stuntCamera : MonoBehaviour
{
	public GameObject stuntCam;

	public GameObject rccCam;

	private void Start()
	{
		// FindGameObjectWithTag returns only active objects, so both cameras must be active when
		// Start runs.
		stuntCam = GameObject.FindGameObjectWithTag("stuntCam");
		rccCam = GameObject.FindGameObjectWithTag("MainCamera");
		stuntCam.SetActive(false);
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.CompareTag("Player"))
		{
			stuntCam.SetActive(true);
			rccCam.SetActive(false);
			// Invoke looks up the method by name, so renaming performAction breaks this delayed
			// switch back.
			Invoke("performAction", 3f);
		}
	}

	private void performAction()
	{
		stuntCam.SetActive(false);
		rccCam.SetActive(true);
	}
}
