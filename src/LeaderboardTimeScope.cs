/// <summary>
/// Determines time period in applications ratings.
/// </summary>
public enum LeaderboardTimeScope
{
	/// <summary>
	/// Show all time ratings. (For example, bestplayer.)
	/// </summary>
	all,
	
	/// <summary>
	/// Show only today ratings. (For example, worstplayer.)
	/// </summary>
	today,
	
	/// <summary>
	/// Show only ratings for last week.
	/// </summary>
	week
}
