/*
 * Shows the objective text for the current level on a canvas. The player can close the canvas and
 * resume normal speed, or return to the start menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjectiveManager : MonoBehaviour {
    public string[] text;
    public string[] disText;
    public Text totalDistance;
    public GameObject canvs;

    

	void Awake () {
        
	}
	
	void Start () {

        Invoke("objective", 0);
    }
    public Text texto;
    public void objective()
    {
        // The level index selects text[index] directly for 0 to 9, so text needs ten entries. Any
        // other level, such as free mode's 10, leaves texto unchanged.
        switch (PlayerPositionManager.currentLevel)
        {
            case 0:
                texto.text = text[0];
                
                break;

            case 1:
                texto.text = text[1];
                

                break;

            case 2:
                texto.text = text[2];

                break;

            case 3:
                texto.text = text[3];

                break;
            case 4:
                texto.text = text[4];

                break;
            case 5:
                texto.text = text[5];

                break;
            case 6:
                texto.text = text[6];

                break;
            case 7:
                texto.text = text[7];

                break;
            case 8:
                texto.text = text[8];

                break;
            case 9:
                texto.text = text[9];

                break;
        }
    }
    public void ok()
    {
        canvs.SetActive(false);
        // Sets the time scale to 1 when the panel closes, so play runs at normal speed afterwards.
        Time.timeScale = 1;
        
    }
    public void menuBtnfn()
    {

        Application.LoadLevel("startMenu");
    }

}
