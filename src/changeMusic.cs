using UnityEngine;
/// <summary>
/// Plays one track from sounds and steps to the next on request, wrapping after the last.
/// </summary>
public class changeMusic : MonoBehaviour
{
    public AudioClip[] sounds;
    public AudioClip song;
    public AudioSource currentmus;
    private int i;

    void Start()
    {
        // i starts at 0, so sounds needs at least one clip.
        song = sounds[i];

        currentmus.clip = song;
        currentmus.Play();


    }

    void Update()
    {

    }
   public  void changeMus()
    {

        // Wraps to the first clip after the last one.
        if (i == sounds.Length - 1)
        {
            i = 0;
            currentmus.clip = sounds[i];
            currentmus.Play();
        }
        else
        {
            i++;
            song = sounds[i];
            currentmus.clip = sounds[i];
            currentmus.Play();
        }
    }


}
