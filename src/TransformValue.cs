using System;
using UnityEngine;

/// <summary>
/// A position and a rotation kept as Euler angles in degrees, as CabinCamera reads them.
/// </summary>
[Serializable]
public class TransformValue
{
    public Vector3 Position;
    public Vector3 Rotation;

    public TransformValue(Vector3 position, Quaternion rotation, Vector3 scale)
    {
        Position = position;
        Rotation = rotation.eulerAngles;
    }
}
