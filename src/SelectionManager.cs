/*
 * Runs the vehicle selection screen. moveLeft and moveRight step a private index through 0 to 4
 * with wrap-around, show only the vehicle and description at that index, and copy it into the
 * static carIndex. vehiclesSelection saves carIndex as "selectedVehicle", which
 * PlayerPositionManager uses to pick the car, and loads levelName.
 */
using UnityEngine;

public class SelectionManager : MonoBehaviour
{
    public GameObject[] vehicles;
    public GameObject[] descriptions;

    public string levelName;
    public static int carIndex = 0;

    int index;
    void Awake()
    {
        Time.timeScale = 1;
    }

    void Start()
    {
        // Resets the static on each visit. index also starts at 0, so both begin on the first
        // vehicle.
        carIndex = 0;
        

    }

    public void backToMain()
    {
        Application.LoadLevel("StartMenu");
    }

    public void vehiclesSelection()
    {
        PlayerPrefs.SetInt("selectedVehicle",carIndex);
        Application.LoadLevel(levelName);
    }

    public void changeDiscription(int number)
    {
        for (int i = 0; i < descriptions.Length; i++)
        {
            if (number == i)
            {
                descriptions[i].SetActive(true);
            }
            else
            {
                descriptions[i].SetActive(false);
            }
        }
    }

    void showAndHide(int number)
    {
        for (int i = 0; i < vehicles.Length; i++)
        {
            if (number == i)
            {
                vehicles[i].SetActive(true);
            }
            else
            {
                vehicles[i].SetActive(false);
            }
        }
    }

    public void moveLeft()
    {
        carIndex--;
        // Wraps downward: index 0 becomes 4, and index 3 becomes 2.
        if (index <= 0)
        {
            index = 4;
        }
        else
        {
            index--;
        }
        carIndex = index;
        showAndHide(index);
        changeDiscription(index);
        
    }
    public void moveRight()
    {
        // From 4, setting -1 and then incrementing gives 0, which wraps to the first vehicle.
        // Otherwise index rises by one.
        if (index >= 4)
        {
            index = -1;
            index++;
        }
        else
        {
            index++;
        }
        carIndex = index;
     
        


        showAndHide(index);
        changeDiscription(index);

    }



}
