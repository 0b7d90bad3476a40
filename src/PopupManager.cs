using UnityEngine;

/// <summary>
/// Alignment zeroone.
/// </summary>
public enum AlignmentPMGUI
{
	/// <summary>
	/// The horizontal.
	/// </summary>
	Horizontal,
	/// <summary>
	/// The vertical.
	/// </summary>
	Vertical
}

/// <summary>
/// Direction.
/// </summary>
public enum DirectionPMGUI
{
	/// <summary>
	/// Increasing.
	/// </summary>
	Increasing = 1,
	/// <summary>
	/// Decreasing.
	/// </summary>
	Decreasing = -1
}

/// <summary>
/// Easing functions.
/// </summary>
public enum EasePMGUI
{
	/// <summary>
	/// Declaration order sets the numeric values, so any serialized values depend on keeping this
	/// order.
	/// </summary>
	Linear,
	EaseInQuad,
	EaseOutQuad,
	EaseInOutQuad,
	EaseOutInQuad,
	EaseInCubic,
	EaseOutCubic,
	EaseInOutCubic,
	EaseOutInCubic,
	EaseInQuart,
	EaseOutQuart,
	EaseInOutQuart,
	EaseOutInQuart,
	EaseInQuint,
	EaseOutQuint,
	EaseInOutQuint,
	EaseOutInQuint,
	EaseInSine,
	EaseOutSine,
	EaseInOutSine,
	EaseOutInSine,
	EaseInExpo,
	EaseOutExpo,
	EaseInOutExpo,
	EaseOutInExpo,
	EaseInCirc,
	EaseOutCirc,
	EaseInOutCirc,
	EaseOutInCirc,
	EaseInElastic,
	EaseOutElastic,
	EaseInOutElastic,
	EaseOutInElastic,
	EaseInBack,
	EaseOutBack,
	EaseInOutBack,
	EaseOutInBack,
	EaseInBounce,
	EaseOutBounce,
	EaseInOutBounce,
	EaseOutInBounce
}
