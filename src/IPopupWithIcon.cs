using UnityEngine;

/// <summary>
/// PopupAppIcon interface.
/// </summary>
public interface IPopupWithIcon
{
	/// <summary>
	/// Occurs when click button event.
	/// </summary>
	event AdActionString ClickButtonEvent;
	
	/// <summary>
	/// Determines whether app is installed the specified appId.
	/// </summary>
	/// <returns><c>true</c> if app is installed the specified appId; otherwise, <c>false</c>.</returns>
	/// <param name="appId">AppId.</param>
    bool IsAppInstalled(string appId);
	
	/// <summary>
	/// Initializes popup app icon with current apps.
	/// </summary>
	/// <param name="parent">Parent.</param>
	/// <param name="apps">Apps.</param>
    void Initialize(Transform parent, string[] apps);
	
	/// <summary>
	/// Shows popup with specified appId and properties.
	/// </summary>
	/// <param name="appId">App id.</param>
	/// <param name="title">Title.</param>
	/// <param name="message">Message.</param>
	/// <param name="buttons">Buttons.</param>
	void ShowPopup(string appId, string title, string message, string[] buttons);
}
