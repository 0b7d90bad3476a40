/*
 * Caches the sibling ParticleSystem at Start, and Play starts it. ProgressAnimation instead sets
 * the system's time by hand.
 */
using Settings;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class ParticleSystemWrapper : MonoBehaviour,IAnimation
{

    private ParticleSystem particleSystem;


    private void Start()
    {
        particleSystem = GetComponent<ParticleSystem>();
    }
    public void Play()
    {
        Debug.Log("PLAY");
        particleSystem.Play();
    }

    System.Collections.IEnumerator ProgressAnimation()
    {
        float startTime = Time.realtimeSinceStartup;
        float elapsed = 0.0f;

        // Real time ignores Time.timeScale. With a duration of 2, a looping system resets to 0
        // once elapsed passes 2; otherwise the coroutine ends.
        while (elapsed <= particleSystem.duration)
        {
            elapsed = Time.realtimeSinceStartup - startTime;
            particleSystem.time = elapsed;
            Debug.Log(elapsed);
            if (elapsed > particleSystem.duration && particleSystem.loop)
            {
                startTime = Time.realtimeSinceStartup;
                elapsed = 0.0f;
            }
            yield return null;
        }
    }
}
