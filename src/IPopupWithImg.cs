using UnityEngine;

/// <summary>
/// PopupAppIcon interface.
/// </summary>
public interface IPopupWithImg
{
	/// <summary>
	/// Occurs when click button event.
	/// </summary>
	event AdActionString ClickButtonEvent;
	
	/// <summary>
	/// Occurs when disable all touches event.
	/// </summary>
	event AdAction DisableAllTouchesEvent;
	
	/// <summary>
	/// Occurs when enable all touches event.
	/// </summary>
	event AdAction EnableAllTouchesEvent;
	
	/// <summary>
	/// Occurs when false back from background event.
	/// </summary>
	event AdAction FalseBackFromBackgroundEvent;
	
	/// <summary>
	/// Initializes popup with current parent.
	/// </summary>
	/// <param name="parent">Parent.</param>
	void Initialize(Transform parent);
	
	/// <summary>
	/// Shows popup with image.
	/// </summary>
	/// <param name="imgUrl">Img URL.</param>
	/// <param name="title">Title.</param>
	/// <param name="message">Message.</param>
	/// <param name="buttons">Buttons.</param>
	void ShowPopup(string imgUrl, string title, string message, string[] buttons);
}
