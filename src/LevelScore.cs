/// <summary>
/// Scoring tuning, set from the tuning panel.
/// </summary>
public static class LevelScore
{
    public static float maxApproachAngle = 30f;
    public static float pointMultiplier = 100f;
    public static float maxRewardedDistance = 10f;
}
