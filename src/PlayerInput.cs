using System;
using UnityEngine;

/// <summary>
/// State of the on-screen car controls. The on-screen buttons call RegisterActionInput, which
/// raises ActionInputRegistered.
/// </summary>
public class PlayerInput : MonoBehaviour
{
    public enum InputActions
    {
        GearUp,
        GearDown
    }

    public static PlayerInput Instance { get; private set; }

    public float Throttle { get; set; }
    public float Brakes { get; set; }
    public float Steer { get; set; }
    public float HandBrake { get; set; }
    public bool Engine { get; set; }

    public event Action<InputActions, object[]> ActionInputRegistered;

    void Awake()
    {
        Instance = this;
    }

    public void RegisterActionInput(InputActions action, params object[] parameters)
    {
        ActionInputRegistered?.Invoke(action, parameters);
    }
}
