using UnityEngine;

/// <summary>
/// Turns the sand particle color white when this object enters a trigger tagged water.
/// </summary>
public class waterEffect : MonoBehaviour
{
	private GameObject sand;

	private void Start()
	{
		// The object tagged sand must exist at Start, and it needs a ParticleSystem.
		sand = GameObject.FindGameObjectWithTag("sand");
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.CompareTag("water"))
		{
			Debug.Log("water");
			// The color is set once and is not changed back when leaving the water.
			sand.GetComponent<ParticleSystem>().startColor = Color.white;
		}
	}
}
