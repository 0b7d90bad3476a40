/// <summary>
/// Interface for ad managers which support location adverts.
/// </summary>
public interface ILocationAdsProvider
{
	/// <summary>
	/// Shows the ad with specified location.
	/// </summary>
	/// <returns><c>true</c>, if ad was shown successfully, <c>false</c> otherwise.</returns>
	/// <param name="location">Location.</param>
	bool ShowAdWithLocation(string location);
	
	/// <summary>
	/// Shows the more games with specified location.
	/// </summary>
	/// <returns><c>true</c>, if more games was shown successfully, <c>false</c> otherwise.</returns>
	/// <param name="location">Location.</param>
	bool ShowMoreGamesWithLocation(string location);
}
