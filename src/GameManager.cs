/*
 * Runs the in-level menus and game speed. Awake hides the pause, failed and complete panels and
 * sets the time scale back to 1. Start adjusts the HUD for the level in
 * PlayerPositionManager.currentLevel. Buttons and trigger scripts call the public methods, which
 * show a panel, slow time to 0.01 and show an ad through the Kaizen found in Awake. nextLevel
 * writes the unlock flag that LevelLockManager reads back on the level selection screen.
 */
using UnityEngine;
using UnityEngine.UI;


public class GameManager : MonoBehaviour
{
    public GameObject pauseMenu;
    public GameObject levelFailedMenu;
    public GameObject levelCompleteMenu;
    public GameObject distanceBar;
    public GameObject timeBar;
    public GameObject nextBtn;
    public GameObject congratulationTxt;


    float time = 180;
    Kaizen ads;

    void Awake()
    {

        ads = FindObjectOfType<Kaizen>();
        congratulationTxt.SetActive(false);
        // The pause, fail and complete paths leave the time scale at 0.01, and Time.timeScale
        // keeps that value across scene loads, so it is reset here.
        Time.timeScale = 1.0f;
        pauseMenu.SetActive(false);
        levelFailedMenu.SetActive(false);
        levelCompleteMenu.SetActive(false);
    }
    void Start()
    {

        // Level 10 is the value modeManager sets for free mode, so the distance and time bars are
        // hidden there.
        if (PlayerPositionManager.currentLevel == 10)
        {

            distanceBar.SetActive(false);
            timeBar.SetActive(false);
        }

        // Level 9 is the last entry in the objective and time tables, so no next button is offered
        // and a congratulation text is shown instead.
        if(PlayerPositionManager.currentLevel == 9)
        {
            nextBtn.SetActive(false);
            congratulationTxt.SetActive(true);
        }

    }

    public void pauseGame()
    {
        pauseMenu.SetActive(true);
        // Using 0.01 rather than 0 keeps time moving very slowly behind the menu.
        Time.timeScale = 0.01f;
    }
    public void resumeGame()
    {
        pauseMenu.SetActive(false);
        Time.timeScale = 1.0f;
    }
    public void restartGame()
    {
        Application.LoadLevel("loading");
        ads.ShowAds();
    }
    public void levelFailed()
    {
        levelFailedMenu.SetActive(true);
        Time.timeScale = 0.01f;
        ads.ShowAds();
    }
    public void levelComplete()
    {
        levelCompleteMenu.SetActive(true);
        // Sets the static flag that TimeManager checks, so the countdown stops and cannot call
        // levelFailed after the level is complete.
        TimeManager.isTimerStoped = true;
        Time.timeScale = 0.01f;
        ads.ShowAds();
    }

    /// <summary>
    /// Level index n sets the PlayerPrefs flag for the following level, so finishing index 0 stores
    /// "levelTwo" as 1. Indices outside 0 to 8 write nothing. The keys must match the ones
    /// LevelLockManager reads, including "levelThere".
    /// </summary>
    void unlockLevels(int number)
    {
        switch (number)
        {
            case 0:
                PlayerPrefs.SetInt("levelTwo", 1);
                break;
            case 1:
                PlayerPrefs.SetInt("levelThere", 1);
                break;
            case 2:
                PlayerPrefs.SetInt("levelFour", 1);
                break;
            case 3:
                PlayerPrefs.SetInt("levelFive", 1);
                break;
            case 4:
                PlayerPrefs.SetInt("levelSix", 1);
                break;
            case 5:
                PlayerPrefs.SetInt("levelSeven", 1);
                break;
            case 6:
                PlayerPrefs.SetInt("levelEight", 1);
                break;
            case 7:
                PlayerPrefs.SetInt("levelNine", 1);
                break;
            case 8:
                PlayerPrefs.SetInt("levelTen", 1);
                break;
        }
    }
    public void nextLevel()
    {
        // The flag is written before the increment, so it uses the finished level's index. For
        // example, currentLevel 3 writes "levelFive" and then becomes 4.
        unlockLevels(PlayerPositionManager.currentLevel);
        PlayerPositionManager.currentLevel++;
        
        Application.LoadLevel("levelSelection");
    }
    public void backToMain()
    {
        Application.LoadLevel("startMenu");
    }
}
