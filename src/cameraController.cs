/*
 * Switches between five views: the RCC camera, a top camera, two side cameras and an inner view.
 * Start finds three of the cameras by tag and starts on the back view image. Each public method
 * turns on one camera and its indicator image and turns off the other cameras and images. right
 * and RccCam are never looked up and come only from the Inspector.
 */
using UnityEngine;

public class cameraController : MonoBehaviour
{
    public GameObject RccCam;
    public GameObject upCam; 
    public GameObject left;
    public GameObject right;
    public GameObject innerView;
    public GameObject topviewImg;
    public GameObject leftviewImg;
    public GameObject rightviewImg;
    public GameObject backviewImg;
    public GameObject innerviewImg;





    // Start is called before the first frame update
    void Start()
    {
        // FindGameObjectWithTag does not find inactive objects, so these cameras must be active
        // when Start runs. After they are deactivated, these stored references are the only way to
        // reach them.
        upCam = GameObject.FindGameObjectWithTag("upCam");
        // left is filled from the object tagged "backCam".
        left = GameObject.FindGameObjectWithTag("backCam");
        innerView = GameObject.FindGameObjectWithTag("innerView");
        upCam.SetActive(false);
        left.SetActive(false);
        right.SetActive(false);
        innerView.SetActive(false);
        // Start shows the back view image but leaves RccCam in whatever state the scene set. back
        // is the method that turns RccCam on explicitly.
        backviewImg.SetActive(true);
        topviewImg.SetActive(false);
        leftviewImg.SetActive(false);
        rightviewImg.SetActive(false);
        innerviewImg.SetActive(false);



    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// back treats RccCam as the back view and shows backviewImg with it.
    /// </summary>
    public void back()
    {
        upCam.SetActive(false);
        left.SetActive(false);
        right.SetActive(false);
        RccCam.SetActive(true);
        innerView.SetActive(false);
        topviewImg.SetActive(false);
        leftviewImg.SetActive(false);
        rightviewImg.SetActive(false);
        backviewImg.SetActive(true);
        innerviewImg.SetActive(false);

    }

    public void Left()
    {
        upCam.SetActive(false);
        left.SetActive(true);
        right.SetActive(false);
        innerView.SetActive(false);
        // Every view method except back turns RccCam off, so only back brings it back.
        RccCam.SetActive(false);
        topviewImg.SetActive(false);
        leftviewImg.SetActive(true);
        rightviewImg.SetActive(false);
        backviewImg.SetActive(false);
        innerviewImg.SetActive(false);




    }
    public void Right()
    {
        RccCam.SetActive(false);
        upCam.SetActive(false);
        left.SetActive(false);
        right.SetActive(true);
        innerView.SetActive(false);
        topviewImg.SetActive(false);
        leftviewImg.SetActive(false);
        rightviewImg.SetActive(true);
        backviewImg.SetActive(false);
        innerviewImg.SetActive(false);


    }

    public void UpCam()
    {
        RccCam.SetActive(false);
        upCam.SetActive(true);
        left.SetActive(false);
        right.SetActive(false);
        innerView.SetActive(false);
        topviewImg.SetActive(true);
        leftviewImg.SetActive(false);
        rightviewImg.SetActive(false);
        backviewImg.SetActive(false);
        innerviewImg.SetActive(false);




    }

    public void innview()
    {
        RccCam.SetActive(false);
        upCam.SetActive(false);
        left.SetActive(false);
        right.SetActive(false);
        innerView.SetActive(true);
        topviewImg.SetActive(false);
        leftviewImg.SetActive(false);
        rightviewImg.SetActive(false);
        backviewImg.SetActive(false);
        innerviewImg.SetActive(true);
    }
}
