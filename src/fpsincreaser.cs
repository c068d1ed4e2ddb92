using UnityEngine;

/// <summary>
/// Raises the target frame rate to targetRate. vSync is turned off first, because a vSync count
/// above zero makes targetFrameRate ignored.
/// </summary>
public class fpsincreaser : MonoBehaviour
{
    public int targetRate;
    // Start is called before the first frame update
    void Start()
    {
        QualitySettings.vSyncCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Only ever raises the target, so a higher value set elsewhere is kept.
        if (Application.targetFrameRate < targetRate)
        {
            Application.targetFrameRate = targetRate;
        }
    }
}
