using UnityEngine;

/// <summary>
/// Marks the player's car; Instance is the one in the loaded scene.
/// </summary>
public class Car : MonoBehaviour
{
    public static Car Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }
}
