using UnityEngine;

/// <summary>
/// Fails the level 1 second after the player enters this trigger, for example water.
/// </summary>
public class waterFailedMission : MonoBehaviour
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
        if (col.CompareTag("Player"))
        {
            // Leaving the trigger does not cancel the pending failure.
            Invoke("levFailed", 1.0f);
            
        }
    }
    void levFailed()
    {
        mGameManager.levelFailed();
    }
}
