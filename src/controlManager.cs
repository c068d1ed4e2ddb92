/*
 * Switches steering input between arrow buttons, a steering wheel and the accelerometer through
 * the shared RCC_Settings instance. After each switch it shows only the button for the next
 * option.
 */
using UnityEngine;

public class controlManager : MonoBehaviour
{
    public GameObject button;
    public GameObject steering;
    public GameObject tillt;
    // Start is called before the first frame update
    void Start()
    {
        
        steering.SetActive(true);
        button.SetActive(false);
        tillt.SetActive(false);
       
    }

    // Update is called once per frame
    void Update()
    {

       
        
    }
    /// <summary>
    /// After wheel steering is chosen the tilt button is shown, so the options cycle from arrows to
    /// wheel to tilt and back to arrows.
    /// </summary>
    public void stairing()
    {
        RCC_Settings.instance.useAccelerometerForSteering = false;
        RCC_Settings.instance.useSteeringWheelForSteering = true;
        Debug.Log("steering function");
        steering.SetActive(false);
        button.SetActive(false);
        tillt.SetActive(true);
    }

    public void arrows()
    {
        // Clearing both flags selects neither wheel nor accelerometer steering.
        RCC_Settings.instance.useAccelerometerForSteering = false;
        RCC_Settings.instance.useSteeringWheelForSteering = false;
        Debug.Log("arrows function");
        steering.SetActive(true);
        button.SetActive(false);
        tillt.SetActive(false);
    }

    public void tilt()
    {
        
        RCC_Settings.instance.useAccelerometerForSteering = true;
        RCC_Settings.instance.useSteeringWheelForSteering = false;
        Debug.Log("tilt function");
        steering.SetActive(false);
        button.SetActive(true);
        tillt.SetActive(false);

    }
}
