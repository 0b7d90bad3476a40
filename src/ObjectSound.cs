using UnityEngine;

/// <summary>
/// The sound field is not read here; Play always asks AudioManager for Sound.Button.
/// </summary>
public class ObjectSound : MonoBehaviour
{
    public Sound sound;

    public virtual void Play()
    {
        AudioManager.Instance.Play(global::Sound.Button);
    }
}
