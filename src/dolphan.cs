using UnityEngine;

/// <summary>
/// Moves forward along local Z by speed each frame, so its pace depends on frame rate.
/// </summary>
public class dolphan : MonoBehaviour
{
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(0, 0, 1)*speed);
    }
    void dolphinRotate()
    {
        transform.Rotate(new Vector3(0, 0, 90));
    }
}
