using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Ad manager that the level scripts find in the scene. ShowAds shows an interstitial from the
/// "video" placement when one is ready.
/// </summary>
public class Kaizen : MonoBehaviour
{
    public void ShowAds()
    {
        if (Advertisement.IsReady("video"))
        {
            Advertisement.Show("video");
        }
    }
}
