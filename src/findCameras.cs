/*
 * Holds the camera tagged "MainCamera" and a car action camera that starts hidden. levelComplete
 * reads both and switches between them.
 */
using UnityEngine;

public class findCameras : MonoBehaviour {

    public GameObject rcc_camera;
    public GameObject carActionCamera;
    levelComplete mlevelComplete;
    void Start()
    {
        mlevelComplete = FindObjectOfType<levelComplete>();
        rcc_camera = GameObject.FindGameObjectWithTag("MainCamera");
        // The action camera stays off until levelComplete turns it on when the player reaches the
        // finish.
        carActionCamera.SetActive(false);
    }

    void Update()
    {

    }
}
