using UnityEngine;

/// <summary>
/// A spinning pickup that hides itself when the player touches it.
/// </summary>
public class starRotate : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(new Vector3(0f, 90f, 0f) * Time.deltaTime);
    }
    private void OnTriggerEnter(Collider col)
    {
        
        if (col.CompareTag("Player"))
        {
            // Deactivated rather than destroyed, so it can be enabled again.
            gameObject.SetActive(false);
        }

    }
}
