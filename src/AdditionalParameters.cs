using UnityEngine;

/// <summary>
/// AdditionalParameters.
/// </summary>
public struct AdditionalParameters 
{
	/// <summary>
	/// Suggested ad size (in pixels).
	/// </summary>
	public Vector2 suggestedSize;

	/// <summary>
	/// Show the ads only if the suggested size matches one of the ad types defined in plugin manager settings.
	/// </summary>
	public bool showOnlyInSuggestedSize;
}
