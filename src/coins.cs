using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the stored coin total, read once at Start.
/// </summary>
public class coins : MonoBehaviour
{
    public GameObject countText;
    // Start is called before the first frame update
    void Start()
    {
       

        // Shows 0 when "count" has never been saved.
        countText.GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("count").ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
