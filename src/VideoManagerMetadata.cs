/// <summary>
/// Numbers three metadata fields 0 to 2, with level as 0.
/// </summary>
public enum VideoManagerMetadata
{
    level = 0,
    level_name = 1,
    score = 2
}
