/*
 * Turns a camera holder about its vertical axis by rotationFactor degrees per call. Input comes
 * from held arrow keys or from a horizontal swipe with the first touch. Both input paths are
 * checked every frame and share the two rotate helpers.
 */
using UnityEngine;

public class CamRoationManager : MonoBehaviour
{

	public GameObject camHolder;
	public float rotationFactor;

	public float minSwipeDistY;
	public float minSwipeDistX;

	private Vector2 startPos;


	void Update ()
	{
		onComputer ();
		onMobile ();
	}

	 void onComputer()
	{
		// The left arrow gives a positive yaw through rotateRight, and the right arrow gives a
		// negative one.
		if (Input.GetKey (KeyCode.LeftArrow)) {
			rotateRight ();
		} else if (Input.GetKey (KeyCode.RightArrow)) {
			rotateLeft ();
		}


	}

	void onMobile()
	{
		if (Input.touchCount > 0) {
			Touch touch = Input.touches [0];

			switch (touch.phase) {

			case TouchPhase.Began:
				startPos = touch.position;

				break;

			case TouchPhase.Moved:
				// Horizontal movements
				float swipeDistHorizontal = (new Vector3 (touch.position.x, 0, 0) - new Vector3 (startPos.x, 0, 0)).magnitude;
				if (swipeDistHorizontal > minSwipeDistX) {
					float swipeValue = Mathf.Sign (touch.position.x - startPos.x);

					if (swipeValue > 0) //right swipe
						rotateRight ();
					else if (swipeValue < 0)//left swipe
						rotateLeft ();
				}
				break;
			}
		}
	}


	void rotateLeft()
	{
		camHolder.transform.Rotate (0,-rotationFactor,0);//Speed
	}

	void rotateRight()
	{
		camHolder.transform.Rotate (0,rotationFactor,0);
	}
}
