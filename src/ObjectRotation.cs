using UnityEngine;

public class ObjectRotation : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Spins at 90 degrees per second around Y, independent of frame rate.
        transform.Rotate(new Vector3(0f, 90f, 0f) * Time.deltaTime);
	}
}
