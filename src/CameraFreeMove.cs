/// <summary>
/// Free camera tuning, set from the tuning panel.
/// </summary>
public static class CameraFreeMove
{
    public static float angleChangeSpeed = 10f;
    public static float pitchAngleChangeSpeed = 2f;
    public static float distanceChangeSpeed = 10f;
    public static float pitchMin = -40f;
    public static float pitchMax = -5f;
}
