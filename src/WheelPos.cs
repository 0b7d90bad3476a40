/// <summary>
/// Four wheel positions with implicit values 0 to 3, front left first.
/// </summary>
public enum WheelPos
{
    FRONT_LEFT,
    FRONT_RIGHT,
    REAR_LEFT ,
    REAR_RIGHT
}
