/*
 * Sets up a level scene from the static currentLevel. It keeps only the car chosen in PlayerPrefs
 * "selectedVehicle" and hands it to the RCC camera. It keeps only the map and item group whose
 * index equals the level and moves the car to the matching spawn point.
 */
using UnityEngine;

public class PlayerPositionManager : MonoBehaviour
{
    public GameObject[] playerPositions;
    public GameObject[] levelItems;
    public GameObject[] maps;
    public GameObject playerHolder;
    public GameObject[] cars;
    public RCC_Camera mRCC_Camera;

    /// <summary>
    /// Static, so it keeps its value across scene loads: 0 to 9 for career levels and 10 for free
    /// mode.
    /// </summary>
    public static int currentLevel;
    void Awake()
    {
        mRCC_Camera = FindObjectOfType<RCC_Camera>();
    }
    private void Start()
    {
        // Every car except the saved index is destroyed. If no index matches, playerHolder keeps
        // its Inspector value.
        for(int i = 0;i < cars.Length; i++)
        {
            if(i == PlayerPrefs.GetInt("selectedVehicle")) 
            {
                playerHolder = cars[i];
                mRCC_Camera.playerCar = cars[i].transform;
            }
            else
            {
                Destroy(cars[i]);
            }
        }
        showHideLevelItems(currentLevel);
        showMap(currentLevel);
        // The spawn step is skipped when no car was kept and playerHolder is unset.
        if (playerHolder)
        {
            setPlayerPosition(currentLevel);
        }
        Debug.Log(currentLevel);
        
       
    }
    
    void showMap(int num)
    {
        // Maps other than the current one are destroyed rather than hidden. If num is past the end
        // of the array, every map is destroyed.
        for (int i = 0; i < maps.Length; i++)
        {
            if (i == num)
            {
                
                maps[i].SetActive(true);

            }
            else
            {
                Destroy(maps[i]);
            }
        }

    }
    void showHideLevelItems(int num)
    {
        for (int i = 0; i < levelItems.Length; i++)
        {
            if (i == num)
            {
                
                levelItems[i].SetActive(true);

            }
            else
            {
                Destroy(levelItems[i]);
            }
        }
    }
    void setPlayerPosition(int num)
    {
        for (int i = 0; i < playerPositions.Length; i++)
        {
            if (i == num)
            {
                playerHolder.transform.position = playerPositions[i].transform.position;
                playerHolder.transform.rotation = playerPositions[i].transform.rotation;
            }
            else
            {
                // Unused spawn markers are only deactivated, while unused maps and items are
                // destroyed.
                playerPositions[i].SetActive(false);
            }
        }
    }
}
