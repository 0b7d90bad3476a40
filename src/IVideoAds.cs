/// <summary>
/// Video ads interface.
/// </summary>
public interface IVideoAds
{
	/// <summary>
	/// Occurs when video watched with success.
	/// </summary>
	event AdActionInt VideoWatchedWithSuccessEvent;
	
	/// <summary>
	/// Occurs when fail while watching video.
	/// </summary>
	event AdAction FailWhileWathchingVideoEvent;
	
	/// <summary>
	/// Occurs when canceled watching video.
	/// </summary>
	event AdAction VideoWatchingCaneceledEvent;
	
	/// <summary>
	/// Gets the availability of video.
	/// </summary>
	/// <value>The availability of video.</value>
	PMVideoAvailability Availability { get; }
	
	/// <summary>
	/// Determines whether this instance is video available.
	/// </summary>
	/// <returns><c>true</c> if this instance is video available; otherwise, <c>false</c>.</returns>
	bool IsVideoAvailable();
	
	/// <summary>
	/// Shows the video for coin.
	/// </summary>
	void ShowVideoForCoin();
}
