/// <summary>
/// IOS deviceType for iPhone or iPad detection.
/// </summary>
public enum IOSDeviceType 
{
	/// <summary>
	/// The iphone5.
	/// </summary>
	iphone5 = 0,
	/// <summary>
	/// The iphone4.
	/// </summary>
	iphone4 = 1,
	/// <summary>
	/// The iPhone3.
	/// </summary>
	iphone3 = 2,
	/// <summary>
	/// The ipad.
	/// </summary>
	ipad = 3,
	/// <summary>
	/// The high resolution ipad.
	/// </summary>
	ipad3 = 4,
}
