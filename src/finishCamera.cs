using UnityEngine;

/// <summary>
/// Starts the finish camera animation when the player drives into this trigger.
/// </summary>
public class finishCamera : MonoBehaviour
{
    public GameObject cam;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider col)
    {
        if (col.CompareTag("Player"))
        {
            // The Animator is expected to start disabled, so enabling it plays the animation.
            cam.GetComponent<Animator>().enabled = true;
        }
    }
}
