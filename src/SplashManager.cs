using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashManager : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        // The splash screen stays up for 4 seconds, measured in scaled time, before the start menu
        // loads.
        Invoke("startGame", 4.0f);
    }
    void startGame()
    {
        SceneManager.LoadScene("startMenu");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
