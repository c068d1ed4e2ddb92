using UnityEngine;

/// <summary>
/// Every 15 seconds it spawns a dolphin here and destroys it after timeForDestory seconds.
/// </summary>
public class dolphanInstantiater : MonoBehaviour
{
    public GameObject dolphin;
    /// <summary>
    /// Only the latest instance is tracked. If timeForDestory is over 15, a destroy call hits the
    /// newer dolphin and the older one stays.
    /// </summary>
    GameObject spawnedDolphin;
    public float timeForDestory; 
    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("dolphaneINt", 1.0f, 15.0f);
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    void dolphaneINt()
    {
        spawnedDolphin = Instantiate(dolphin);
       
        spawnedDolphin.transform.position = this.transform.position;
        // Uses this object's local rotation as the spawn's world rotation.
        spawnedDolphin.transform.rotation = this.transform.localRotation;
        Invoke("destroyydolpan", timeForDestory);
    }

    void destroyydolpan()
    {
        Destroy(spawnedDolphin);
    }


}
