using UnityEngine;

/// <summary>
/// Holds the count of rings passed, which each checkpoint adds to.
/// </summary>
public class RingCollectionOfLevels : MonoBehaviour
{
    public static int count;
}
