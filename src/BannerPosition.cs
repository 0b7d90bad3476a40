/// <summary>
/// Banner position.
/// </summary>
public enum BannerPosition
{
	/// <summary>
	/// Lower left corner.
	/// </summary>
	bottom_left,
	
	/// <summary>
	/// Lower center of screen.
	/// </summary>
	bottom_center,
	
	/// <summary>
	/// Lower right corner.
	/// </summary>
	bottom_right,
	
	/// <summary>
	/// Upper left corner.
	/// </summary>
	up_left,
	
	/// <summary>
	/// Upper center of screen.
	/// </summary>
	up_center,
	
	/// <summary>
	/// Upper right corner.
	/// </summary>
	up_right
}
