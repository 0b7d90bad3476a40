using UnityEngine;

/// <summary>
/// Bubble corner.
/// </summary>
public enum BubbleCorner
{
	/// <summary>
	/// The left top.
	/// </summary>
	left_top,
	/// <summary>
	/// The left bottom.
	/// </summary>
	left_bottom,
	/// <summary>
	/// The right top.
	/// </summary>
	right_top,
	/// <summary>
	/// The right bottom.
	/// </summary>
	right_bottom
}
