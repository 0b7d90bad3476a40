using UnityEngine;

/// <summary>
/// AdManager interface.
/// </summary>
public interface IAdsProvider
{
	/// <summary>
	/// Occurs when ad fail event.
	/// </summary>
	event AdAction AdFailEvent;
	
	/// <summary>
	/// Occurs when end of ad event.
	/// </summary>
	event AdAction EndOfAdEvent;
	
	/// <summary>
	/// Occurs when end of more games event.
	/// </summary>
	event AdAction EndOfMoreGamesEvent;
	
	/// <summary>
	/// Occurs when banner hide event.
	/// </summary>
	event AdAction BannerHideEvent;

	/// <summary>
	/// Occurs when banner is not shown event.
	/// </summary>
	event AdAction BannerIsNotShownEvent;

	/// <summary>
	/// Gets a value indicating whether this instance is cached.
	/// </summary>
	/// <value><c>true</c> if this instance is cached; otherwise, <c>false</c>.</value>
	bool IsCached { get; }

	/// <summary>
	/// Gets a value indicating whether this instance is ad showed.
	/// </summary>
	/// <value><c>true</c> if this instance is ad showed; otherwise, <c>false</c>.</value>
	bool IsAdShowed { get; }

	/// <summary>
	/// Gets a value indicating whether this instance is banner showed.
	/// </summary>
	/// <value><c>true</c> if this instance is banner showed; otherwise, <c>false</c>.</value>
	bool IsBannerShowed { get; }

	/// <summary>
	/// Gets the types of ad.
	/// </summary>
	/// <returns>The ad types.</returns>
	AdType[] GetAdTypes();
	
	/// <summary>
	/// Shows the ad.
	/// </summary>
	/// <returns><c>true</c>, if ad was shown, <c>false</c> otherwise.</returns>
	bool ShowAd();
	
	/// <summary>
	/// Shows the ad.
	/// </summary>
	/// <param name="type">Ad type.</param>
	/// <returns><c>true</c>, if ad was shown, <c>false</c> otherwise.</returns>
	bool ShowAd(AdType type);
	
	/// <summary>
	/// Shows the more games.
	/// </summary>
	/// <returns><c>true</c>, if more games was shown, <c>false</c> otherwise.</returns>
	bool ShowMoreGames();
	
	/// <summary>
	/// Shows the banner.
	/// </summary>
	/// <returns><c>true</c>, if banner was shown, <c>false</c> otherwise.</returns>
	/// <param name="bannerPosition">Banner position.</param>
	/// <param name="suggestedSize">Banner suggested size.</param>
	/// <param name="showOnlyInSuggestedSize">Show banner only if <paramref name="suggestedSize"/> matches one of <see cref="AdType"/>.</param>
	bool ShowBanner(BannerPosition bannerPosition, Vector2 suggestedSize, bool showOnlyInSuggestedSize);

	/// <summary>
	/// Shows the banner.
	/// </summary>
	/// <returns><c>true</c>, if banner was shown, <c>false</c> otherwise.</returns>
	/// <param name="bannerPosition">Banner position.</param>
	bool ShowBanner(BannerPosition bannerPosition);
	
	/// <summary>
	/// Hides the banner.
	/// </summary>
	/// <returns><c>true</c>, if banner was hidden, <c>false</c> otherwise.</returns>
	bool HideBanner();
}
