/// <summary>
/// Tuning of level times, set from the tuning panel.
/// </summary>
public class LevelSettingsModifierManager
{
    /// <summary>
    /// Created on the first read of Instance and kept from then on; the private constructor leaves
    /// Instance as the only way to get one.
    /// </summary>
    private static LevelSettingsModifierManager instance;

    public float kidsTimeMultiplier = 1.5f;
    public float starTimeMultiplier = 2f;
    public float extraFixedTime = 10f;

    private LevelSettingsModifierManager()
    {
    }

    public static LevelSettingsModifierManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LevelSettingsModifierManager();
            }
            return instance;
        }
    }
}
