using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Mode menu. Free mode uses level 10, which the level scripts treat as having no objective or
/// timer.
/// </summary>
public class modeManager : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void backToMain()
    {
        Application.LoadLevel("startMenu");
    }
    public void careerMode()
    {
        Application.LoadLevel("levelSelection");
    }
    public void freeMode()
    {
        Debug.Log("freeMode");
        // Level 10 matches no level-select button, so the play scene shows its free-roam setup.
        PlayerPositionManager.currentLevel = 10;
        PlayerPrefs.SetInt("mode", 2);
        Application.LoadLevel("loading");
    }
}
