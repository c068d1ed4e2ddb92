using UnityEngine;

/// <summary>
/// Spins a tire according to the car's signed speed and toggles two effects by speed thresholds.
/// </summary>
public class rotatetire : MonoBehaviour
{
	public float Speed;

	public GameObject myCustomParticle;

	public GameObject surfaceSplash;

	public RCC_CarControllerV3 carController;

	private void Start()
	{
		myCustomParticle.SetActive(false);
		surfaceSplash.SetActive(false);
	}

	private void Update()
	{
		// Speed is scaled by 1000 and signed by direction. For example, speed 0.5 with direction
		// -1 gives -500, so the tire turns at 500 degrees per second backwards.
		Speed = carController.direction * (carController.speed * 1000f);
		transform.RotateAround(transform.position, transform.right, Time.deltaTime * Speed);
		// Below an absolute value of 2 the tire counts as stopped, and the particle is turned off.
		if (Speed > 2f || Speed < -2f)
		{
			myCustomParticle.SetActive(true);
			// The splash shows only above an absolute value of 2200, for example a car speed of
			// 2.3 gives 2300.
			if (Speed > 2200f || Speed < -2200f)
			{
				surfaceSplash.SetActive(true);
			}
			else
			{
				surfaceSplash.SetActive(false);
			}
		}
		else
		{
			myCustomParticle.SetActive(false);
		}
	}
}
