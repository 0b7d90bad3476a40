using UnityEngine;

/// <summary>
/// Interactive ad.
/// </summary>
public interface IInteractiveAd
{
	/// <summary>
	/// Occurs when interactive ad was finished.
	/// </summary>
	event AdAction WasFinishedEvent;
	
	/// <summary>
	/// Gets a value indicating whether this instance is ad in progress.
	/// </summary>
	/// <value><c>true</c> if ad in progress; otherwise, <c>false</c>.</value>
	bool InProgress { get;}
	
	/// <summary>
	/// Init interactive ad to the specified parent icon.
	/// </summary>
	void Init(Transform parent);
	
	/// <summary>
	/// Starts the interactive ad.
	/// </summary>
	/// <returns><c>true</c>, if ad started, <c>false</c> otherwise.</returns>
	bool StartAd();
	
	/// <summary>
	/// Ends the ad.
	/// </summary>
	void EndAd();
}
