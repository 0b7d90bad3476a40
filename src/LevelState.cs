/// <summary>
/// Three states numbered 0 to 2; Locked is 0, the default value.
/// </summary>
public enum LevelState {
    Locked = 0,
    Unlocked = 1,
    Gold = 2
}
