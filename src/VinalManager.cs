/*
 * Applies the body color and vinyl chosen elsewhere, which are passed in through the statics
 * SELECTED_COLOR and SELECTED_VINAL. Start sets the color on the body material and shows only the
 * vinyl object at the chosen index.
 */
using UnityEngine;

public class VinalManager : MonoBehaviour
{
    public static Color SELECTED_COLOR;
    public Material CarBodyMateril;
    public static int SELECTED_VINAL = 0;
    public GameObject[] vinals;
    void Start()
    {

        // This changes the referenced material asset itself, so every renderer that shares it
        // takes the color.
        CarBodyMateril.color = SELECTED_COLOR;
        applyVinals(SELECTED_VINAL);
        
    }
    void applyVinals(int number)
    {
        for (int i = 0; i < vinals.Length; i++)
        {
            if (i == number)
            {
                vinals[i].SetActive(true);
            }
            else
            {
                vinals[i].SetActive(false);
            }
        }
    }
   
}
