using UnityEngine;

public class ArrowManager : MonoBehaviour {

	public GameObject FinishLine;
	// Use this for initialization
	void Start () {
		FinishLine = GameObject.FindGameObjectWithTag ("destination");
		// get specific objec
	}

	
	// Update is called once per frame
	void Update () {

		// The destination may not exist yet, so the tag search repeats each frame until one is
		// found.
		if (!FinishLine) 
		{
			FinishLine = GameObject.FindGameObjectWithTag ("destination");
		} 
		else {
			transform.LookAt(FinishLine.transform);
		}


	}
}
