/*
 * Plays a list of clips on one AudioSource. Start plays the first clip, and changeMus moves to the
 * next and wraps from the last back to the first.
 */
using UnityEngine;
public class changeMusic : MonoBehaviour
{
    public AudioClip[] sounds;
    public AudioClip song;
    public AudioSource currentmus;
    private int trackIndex;

    void Start()
    {
        // trackIndex starts at 0, so sounds needs at least one clip.
        song = sounds[trackIndex];

        currentmus.clip = song;
        currentmus.Play();


    }

    void Update()
    {

    }
   public  void changeMus()
    {

        // With three clips, index 2 wraps to 0 and index 0 moves to 1.
        if (trackIndex == sounds.Length - 1)
        {
            trackIndex = 0;
            currentmus.clip = sounds[trackIndex];
            currentmus.Play();
        }
        else
        {
            trackIndex++;
            song = sounds[trackIndex];
            currentmus.clip = sounds[trackIndex];
            currentmus.Play();
        }
    }


}
