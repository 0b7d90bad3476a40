using UnityEngine;

/// <summary>
/// Plays the clip Resources/Sounds/&lt;sound&gt; through the AudioSource on its object.
/// </summary>
public class AudioManager : MonoBehaviour
{
    public static AudioManager Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }

    public void Play(Sound sound)
    {
        GetComponent<AudioSource>().PlayOneShot(Resources.Load<AudioClip>("Sounds/" + sound));
    }
}
