using UnityEngine;

/// <summary>
/// Like dolphanInstantiater, but each spawn keeps its prefab rotation.
/// </summary>
public class dolphanJumpInstantiater : MonoBehaviour
{
    public GameObject dolphin;
    /// <summary>
    /// Only the latest spawn is tracked, so destroy delays longer than 15 seconds hit the wrong
    /// instance.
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
        Invoke("destroyydolpan", timeForDestory);
    }

    void destroyydolpan()
    {
        Destroy(spawnedDolphin);
    }


}
