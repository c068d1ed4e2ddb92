using UnityEngine;

/// <summary>
/// Destroys its object 5 seconds after Start, counted in scaled time.
/// </summary>
public class hide : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Invoke("Hide", 5);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void Hide()
    {
        Destroy(gameObject);
    }
}
