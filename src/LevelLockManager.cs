/*
 * Builds the level selection screen from saved unlock flags. Awake reads nine PlayerPrefs
 * integers, Start copies them in order into levelLocks, and lockUnlock locks or opens the matching
 * buttons. Picking a level stores its index in PlayerPositionManager.currentLevel and opens the
 * mode screen. The mode buttons save a mode to PlayerPrefs and load the loading scene, and
 * moveLeft and moveRight shift a scrollbar by slideValue.
 */
using UnityEngine;
using UnityEngine.UI;  

public class LevelLockManager : MonoBehaviour
{
    public Scrollbar viewSlider;
    public float slideValue;
    public GameObject modeScreen;
    Kaizen ads;
    
    int levelTwo;
    int levelThree;
    int levelFour;
    int levelFive;
    int levelSix;
    int levelSeven;
    int levelEight;
    int levelNine;
    int levelTen;
    public GameObject[] buttons;
    /// <summary>
    /// Entry i holds the flag for buttons[i], so buttons needs at least nine elements in the same
    /// order. A key never written reads as 0 and counts as locked.
    /// </summary>
    int[] levelLocks = new int[9];

    void Awake()
    {
        ads = FindObjectOfType<Kaizen>();
        levelTwo = PlayerPrefs.GetInt("levelTwo");
        // "levelThere" is the key GameManager writes for this level, so both files must use the
        // same spelling.
        levelThree = PlayerPrefs.GetInt("levelThere");
        levelFour = PlayerPrefs.GetInt("levelFour");
        levelFive = PlayerPrefs.GetInt("levelFive");
        levelSix = PlayerPrefs.GetInt("levelSix");
        levelSeven = PlayerPrefs.GetInt("levelSeven");
        levelEight = PlayerPrefs.GetInt("levelEight");
        levelNine = PlayerPrefs.GetInt("levelNine");
        levelTen = PlayerPrefs.GetInt("levelTen");
    }
    // Start is called before the first frame update
    void Start()
    {
        levelLocks[0] = levelTwo;
        levelLocks[1] = levelThree;
        levelLocks[2] = levelFour;
        levelLocks[3] = levelFive;
        levelLocks[4] = levelSix;
        levelLocks[5] = levelSeven;
        levelLocks[6] = levelEight;
        levelLocks[7] = levelNine;
        levelLocks[8] = levelTen;
        modeScreen.SetActive(false);

        lockUnlock();
        ads.ShowAds();
    }
    /// <summary>
    /// A zero flag makes the button non-interactable. Any other value destroys the button's child
    /// at index 1, so each button needs at least two children.
    /// </summary>
    void lockUnlock()
    {
        for (int i = 0; i < levelLocks.Length; i++)
        {
           int num = levelLocks[i];
            if (num == 0)
            {
                Debug.Log("value of num is now  " + num);
                buttons[i].transform.GetComponent<Button>().interactable = false;
            }
            else
            {
                Destroy(buttons[i].transform.GetChild(1).gameObject);
            }

        }
    }
    public void startLevel(int levelNumber)
    {
        // Stored in the static that GameManager, TimeManager, ObjectiveManager and
        // PlayerPositionManager read after the next scene loads.
        PlayerPositionManager.currentLevel = levelNumber;
        modeScreen.SetActive(true);
    }
    public void backtoLevels()
    {
        modeScreen.SetActive(false);
    }
    public void playTime()
    {
        // TimeManager fails the level when the timer reaches zero only when mode is 1; mode 2
        // skips that check.
        PlayerPrefs.SetInt("mode", 1);
        Application.LoadLevel("loading");
    }
    public void playFree()
    {
        PlayerPrefs.SetInt("mode", 2);
        Application.LoadLevel("loading");
    }
    public void backToMain()
    {
        Application.LoadLevel("newShop");
    }
    public void moveLeft()
    {
        viewSlider.value += slideValue;
    }
    public void moveRight()
    {
        viewSlider.value -= slideValue;
    }
}
