/*
 * When the player enters this trigger, switches from the RCC camera to the car action camera taken
 * from findCameras and hides the arrow. Three seconds later it calls GameManager.levelComplete.
 */
using UnityEngine;

public class levelComplete : MonoBehaviour
{
    GameManager mGameManager;
    public GameObject rccCam;
    public GameObject carAction;
    public findCameras mfindCameras;
    public GameObject arrow;
    // Start is called before the first frame update
    void Start()
    {
        mGameManager = FindObjectOfType<GameManager>();

        mfindCameras = FindObjectOfType<findCameras>();
        rccCam = mfindCameras.rcc_camera;
        carAction = mfindCameras.carActionCamera;

        arrow = GameObject.FindGameObjectWithTag("arrow");
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter(Collider col)
    {
        if (col.CompareTag("Player"))
        {
            rccCam.SetActive(false);
            carAction.SetActive(true);
            // The action camera's AudioListener is turned on as the RCC camera is turned off.
            carAction.GetComponent<AudioListener>().enabled = true;
            arrow.SetActive(false);

            Invoke("complete", 3.0f);

        }
    }
    void complete()
    {
        mGameManager.levelComplete();
    }

}
