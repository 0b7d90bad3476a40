/// <summary>
/// Interface for ads managers with supported custom ads.
/// </summary>
public interface ICustomAdsProvider
{
	/// <summary>
	/// Occurs when custom ad was completely prepared.
	/// </summary>
	event AdActionString CompletePrepareCustomAdEvent;
	
	/// <summary>
	/// Occurs when custom ad wasn't prepared.
	/// </summary>
	event AdActionString FailPrepareCustomAdEvent;
	
	/// <summary>
	/// Occurs when custom ad was completely shown.
	/// </summary>
	event AdAction CompleteShowCustomAdEvent;
	
	/// <summary>
	/// Occurs when custom ad fail while showing.
	/// </summary>
	event AdAction FailShowCustomAdEvent;
	
	/// <summary>
	/// Prepares the custom ad.
	/// </summary>
	/// <returns><c>true</c>, if call was send to the plugin, <c>false</c> otherwise.</returns>
	bool PrepareCustomAd();

	/// <summary>
	/// Determines whether this instance have prepared custom ad.
	/// </summary>
	/// <returns><c>true</c> if this instance have prepared custom ad; otherwise, <c>false</c>.</returns>
	bool HavePreparedCustomAd();
	
	/// <summary>
	/// Shows the custom ad.
	/// </summary>
	/// <returns><c>true</c>, if call was send to the plugin, <c>false</c> otherwise.</returns>
	bool ShowCustomAd();
	
	/// <summary>
	/// Prepares the custom ad.
	/// </summary>
	/// <returns><c>true</c>, if call was send to the plugin, <c>false</c> otherwise.</returns>
	/// <param name="location">Location.</param>
	bool PrepareCustomAd(string location);
	
	/// <summary>
	/// Determines whether this instance have prepared custom ad for the specified location.
	/// </summary>
	/// <returns><c>true</c> if this instance have prepared custom ad by the specified location; otherwise, <c>false</c>.</returns>
	/// <param name="location">Location.</param>
	bool HavePreparedCustomAd(string location);
	
	/// <summary>
	/// Shows the custom ad.
	/// </summary>
	/// <returns><c>true</c>, if custom ad was shown, <c>false</c> otherwise.</returns>
	/// <param name="location">Location.</param>
	bool ShowCustomAd(string location);
}
