using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Completes the level when an object tagged DestinationGirl2 or DestinationGirl5 enters.
/// </summary>
public class finishcube : MonoBehaviour
{
    GameManager mGameManager;
    // Start is called before the first frame update
    void Start()
    {
        mGameManager = FindObjectOfType<GameManager>();
    }

    // Update is called once per frame
    void Update()
    {

    }



    private void OnTriggerEnter(Collider col)
    {

        if (col.CompareTag("DestinationGirl2")||col.CompareTag("DestinationGirl5"))
        {
            mGameManager.levelComplete();
   
        }



    }
}
