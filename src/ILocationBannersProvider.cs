using UnityEngine;

/// <summary>
/// Locations banners provider.
/// </summary>
public interface ILocationBannersProvider
{
	/// <summary>
	/// Shows the banner with location.
	/// </summary>
	/// <returns><c>true</c>, if banner with location was shown, <c>false</c> otherwise.</returns>
	/// <param name="location">Location.</param>
	/// <param name="bannerPosition">Banner position.</param>
	/// <param name="suggestedSize">Suggested size.</param>
	/// <param name="showOnlyInSuggestedSize">If set to <c>true</c> show only in suggested size.</param>
	bool ShowBannerWithLocation(string location, BannerPosition bannerPosition, Vector2 suggestedSize, bool showOnlyInSuggestedSize);
	
	/// <summary>
	/// Shows the banner with location.
	/// </summary>
	/// <returns><c>true</c>, if banner with location was showed, <c>false</c> otherwise.</returns>
	/// <param name="location">Location.</param>
	/// <param name="bannerPosition">Banner position.</param>
	bool ShowBannerWithLocation(string location, BannerPosition bannerPosition);
}
