/*
 * Keeps a single music object alive across scenes with a build index of 3 or lower and destroys it
 * in any later scene. A second copy destroys itself in Start.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public static MusicManager instance = null;

    
    void Start()
    {
        if (!instance)
        {
            instance = this;
        }
        else {
            Destroy(this.gameObject);
        }
    }
    void Update()
    {
        if (Application.loadedLevel <= 3)
        {
            DontDestroyOnLoad(transform.gameObject);
        }
        else {
            Destroy(transform.gameObject);
        }
    }
}
