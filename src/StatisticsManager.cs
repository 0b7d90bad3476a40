/// <summary>
/// Holds only an empty nested Statistics class and no other members.
/// </summary>
public class StatisticsManager
{
    public class Statistics
    {
    }
}
