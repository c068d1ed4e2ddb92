using UnityEngine;

/// <summary>
/// Empty placeholder that only holds vinyl references.
/// </summary>
public class vinaylmanage : MonoBehaviour
{
    public GameObject[] vinayl;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
