using UnityEngine;

/// <summary>
/// Orbits the target around world up at the set number of degrees per second.
/// </summary>
public class actionCamera : MonoBehaviour
{
    
	public Transform target;
	public float degrees;
	// Use this for initialization
	void Start ()
    {}
	// Update is called once per frame
	void Update ()
    {
        transform.RotateAround(target.position, Vector3.up, degrees * Time.deltaTime);
	}

}
