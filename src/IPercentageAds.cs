/// <summary>
/// Interface implemented by ad managers with support weighted ads.
/// </summary>
public interface IPercentageAds
{
	/// <summary>
	/// Shows the percentage banner.
	/// </summary>
	/// <returns><c>true</c>, if banner was shown, <c>false</c> otherwise.</returns>
	/// <param name="percentage">Percentage.</param>
	/// <param name="bannerPosition">Banner position.</param>
	/// <param name="suggestedSize">Suggested size.</param>
	/// <param name="showOnlyInSuggestedSize">If set to <c>true</c> show only in suggested size.</param>
	bool ShowPercentageBanner(float percentage, BannerPosition bannerPosition, UnityEngine.Vector2 suggestedSize, bool showOnlyInSuggestedSize);
	
	/// <summary>
	/// Shows the percentage banner.
	/// </summary>
	/// <returns><c>true</c>, if percentage banner was shown, <c>false</c> otherwise.</returns>
	/// <param name="percentage">Percentage.</param>
	/// <param name="bannerPosition">Banner position.</param>
	bool ShowPercentageBanner(float percentage, BannerPosition bannerPosition);
	
	/// <summary>
	/// Shows the percentage ad.
	/// </summary>
	/// <returns><c>true</c>, if percentage ad was shown, <c>false</c> otherwise.</returns>
	/// <param name="percentage">Percentage.</param>
	bool ShowPercentageAd(float percentage);
	
	/// <summary>
	/// Shows the percentage more games.
	/// </summary>
	/// <returns><c>true</c>, if more games was shown, <c>false</c> otherwise.</returns>
	/// <param name="percentage">Percentage.</param>
	bool ShowPercentageMoreGames(float percentage);
}
