using UnityEngine;

/// <summary>
/// Marks the trailer the car tows; Instance is the one in the loaded scene.
/// </summary>
public class Trailer : MonoBehaviour
{
    public static Trailer Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }
}
