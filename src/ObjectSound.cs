using UnityEngine;

/// <summary>
/// Play asks AudioManager for the sound set in the sound field.
/// </summary>
public class ObjectSound : MonoBehaviour
{
    public Sound sound;

    public virtual void Play()
    {
        AudioManager.Instance.Play(sound);
    }
}
