/// <summary>
/// Booleans stored as ints in PlayerPrefs.
/// </summary>
public static class Util
{
    public static int BoolToInt(bool value)
    {
        return value ? 1 : 0;
    }

    public static bool IntToBool(int value)
    {
        return value != 0;
    }
}
