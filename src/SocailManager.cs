/*
 * Start-menu actions: Start hides the loading image and restores normal time. The other methods
 * open an external link, quit the application, or load the shop scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SocailManager : MonoBehaviour
{
    public GameObject loadingImg;
    void Start()
    {
        loadingImg.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void openThisLink(string link)
    {
        Application.OpenURL(link);
    }
    public void gotoLevel(string levelName)
    {
        // The loading image is shown first, before the synchronous load of "newShop".
        loadingImg.SetActive(true);
        Application.LoadLevel("newShop");
    }
    public void quitGame()
    {
        Application.Quit();
    }
}
