using UnityEngine;

/// <summary>
/// Ad provider interface.
/// </summary>
public interface IProvider
{
	
	/// <summary>
	/// Occurs when false back from background event.
	/// </summary>
	event AdAction FalseBackFromBackgroundEvent;

	/// <summary>
	/// Gets or sets a value indicating whether this instance is provider enable.
	/// </summary>
	/// <value><c>true</c> if this instance is provider enable; otherwise, <c>false</c>.</value>
	bool IsProviderEnable { get; set; }

	/// <summary>
	/// Initialize instance and associated gameobject to requested parent.
	/// </summary>
	/// <param name="parent">Parent.</param>
	/// <param name="ids">Identifiers.</param>
	void Initialize(Transform parent, string[] ids);
}
