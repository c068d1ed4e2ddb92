using UnityEngine;

/// <summary>
/// Reports a level failure to the scene's GameManager when the player touches this trigger.
/// </summary>
public class waterFail : MonoBehaviour
{
	private GameManager mGameManager;

	private void Start()
	{
		// Only the first GameManager found is used.
		mGameManager = FindObjectOfType<GameManager>();
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.CompareTag("Player"))
		{
			mGameManager.levelFailed();
		}
	}

	/// <summary>
	/// Makes the same failure call as the trigger path.
	/// </summary>
	private void levFail()
	{
		mGameManager.levelFailed();
	}
}
