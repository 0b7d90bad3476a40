using System;

/// <summary>
/// Delegate declaration to harness completed status of an achievement.
/// </summary>
/// <param name="stats">The gameplay statistics instance</param>
public delegate bool CompletionCheckDelegate( Achievement achievement, StatisticsManager.Statistics stats );
