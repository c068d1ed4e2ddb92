/*
 * Counts down the time allowed for the current level. Awake takes the start value from times, and
 * Update ticks it down while the static isTimerStoped is false. The display is updated for every
 * level except free mode 10. In timed mode (PlayerPrefs "mode" 1), reaching zero calls
 * GameManager.levelFailed; GameManager.levelComplete stops the timer through the same flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeManager : MonoBehaviour
{
    public Text timerText;
    public float[] times;
    float timeLeft;
    /// <summary>
    /// Static so GameManager can stop the timer. Start clears it because a static keeps its value
    /// from the previous level.
    /// </summary>
    public static bool isTimerStoped = false;
    public GameManager mGameManager;
    void Awake()
    {
        // Runs in Awake, so timeLeft is set before the first Update. Free mode (10) matches no
        // case and starts at 0.
        timeSetter(PlayerPositionManager.currentLevel);
    }
    void Start()
    {
        isTimerStoped = false;
       
    }

    // Update is called once per frame
    void Update()
    {
        if (!isTimerStoped) { 
        // Time.deltaTime is scaled, so while a menu holds the time scale at 0.01 the countdown
        // almost stops.
        timeLeft -= Time.deltaTime;
        // For example, 125.4 seconds gives 2 minutes and 5.4 seconds.
        float minutes = Mathf.Floor(timeLeft / 60);
        float seconds = timeLeft % 60;
        // A countdown shows the whole seconds left, so 59.6s reads "00:59".
        float sec = Mathf.Floor(seconds);


        if (PlayerPositionManager.currentLevel != 10)
        {
            // With the fixed "00:" prefix, 125.4 seconds is shown as "00:02:05".
            timerText.text = "00:" + string.Format("{0:00}:{1:00}", minutes, sec);
        }
        if (timeLeft <= 0 && PlayerPrefs.GetInt("mode") == 1)
        {
            mGameManager.levelFailed();
            Debug.Log("Inside Timer Class");
            // Setting the flag stops further ticks, so levelFailed is called only once.
            isTimerStoped = true;
                
        }
    }
    }
    void timeSetter(int number)
    {
        // Index n reads times[n] for 0 to 9, so times needs ten entries.
        switch (number) {
            case 0:
                timeLeft = times[0];
                break;
            case 1:
                timeLeft = times[1];
                break;
            case 2:
                timeLeft = times[2];
                break;
            case 3:
                timeLeft = times[3];
                break;
            case 4:
                timeLeft = times[4];
                break;
            case 5:
                timeLeft = times[5];
                break;
            case 6:
                timeLeft = times[6];
                break;
            case 7:
                timeLeft = times[7];
                break;
            case 8:
                timeLeft = times[8];
                break;
            case 9:
                timeLeft = times[9];
                break;

        }
    }
}
