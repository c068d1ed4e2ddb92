using UnityEngine;

/// <summary>
/// Fails the level 2 seconds after this object hits anything tagged "terrain".
/// </summary>
public class levelObjects : MonoBehaviour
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
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.CompareTag("terrain"))
        {
            Debug.Log("gir gya");
            // Each terrain contact schedules another failure call.
            Invoke("objectdropFail", 2.0f);
        }
    }
    void objectdropFail()
    {
        mGameManager.levelFailed();
          
    }
}
