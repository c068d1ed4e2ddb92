/*
 * Runs mission logic for coins and a lion target, chosen by the current level. In level 4, each
 * trigger entry counts a coin in a counter shared by all instances and completes the level after
 * ten. In level 5, any collision on an object tagged "lion" plays its death animation. Two seconds
 * later the lion is destroyed and the level is completed.
 */
using UnityEngine;
using UnityEngine.UI;

public class coinDestinationMission : MonoBehaviour
{
    GameManager mGameManager;
    /// <summary>
    /// Static, so every coin adds to one total. Start resets it only in level 4.
    /// </summary>
    static int coinPicked;
    void Awake()
    {
        mGameManager = FindObjectOfType<GameManager>();
    }
    void Start()
    {
        if (PlayerPositionManager.currentLevel == 4)
        {
            coinPicked = 0;
        }
    }
    void Update()
    {
    }
    private void OnCollisionEnter(Collision collision)
    {
        if (PlayerPositionManager.currentLevel == 5)
        {
            if (this.CompareTag("lion"))
            {
                this.gameObject.GetComponent<Animation>().Play("death");
                Invoke("finishObject", 2.0f);
                Invoke("LeveComplete", 2.0f);
            }
        }
    }
    void finishObject()
    {
       Destroy(this.gameObject);
        
    }
    void LeveComplete()
    {
        mGameManager.levelComplete();
    }
    private void OnTriggerEnter(Collider col)
    {
        if(PlayerPositionManager.currentLevel == 4 )
        {
            coinPicked++;
            gameObject.SetActive(false);
            Debug.Log("coinPicked" + coinPicked);
        }

            // Removes the MapMarker component on any trigger entry, whatever the level.
            Destroy(this.gameObject.GetComponent<MapMarker>());
        if(PlayerPositionManager.currentLevel == 4 && coinPicked >= 10)
        {
            // The counter is reset before completion is scheduled. For example, the tenth coin
            // sets it back to 0 and calls LeveComplete after 2 seconds.
            coinPicked = 0;
            Invoke("LeveComplete", 2.0f);

        }
    }
}
