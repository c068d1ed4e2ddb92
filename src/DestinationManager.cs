/*
 * Calls GameManager.levelComplete when an object tagged with Tag either collides with this object
 * or enters its trigger. Objects with other tags are ignored.
 */
using UnityEngine;

public class DestinationManager : MonoBehaviour {
	GameManager mGameManager;
	public string Tag;
	// Use this for initialization
	void Start () {
		mGameManager = FindObjectOfType<GameManager> ();

	}

	void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.CompareTag (Tag))
		{
			Debug.Log ("inside the CollsionEnter"+ col.gameObject.name);
			mGameManager.levelComplete ();
		}
		else
		{
			return;
		}
	}
	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.CompareTag (Tag))
		{
			Debug.Log ("inside the triggerEnter"+col.gameObject.name);
			mGameManager.levelComplete ();
		}
		else
		{
			return;
		}

	}
}
