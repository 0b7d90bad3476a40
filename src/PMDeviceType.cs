/// <summary>
/// Declares two enums: PMDeviceType numbers iPhone, iPod touch and iPad members 1 to 22 with
/// Unknown as 0, while PMAndroidDeviceType has only Unknown as 0.
/// </summary>
public enum PMDeviceType
{
	Unknown         = 0,
	iPhone1G        = 1,
	iPhone3G        = 2,
	iPhone3GS       = 3,
	iPhone4         = 4,
	iPhone4S        = 5,
	iPhone5         = 6,
	iPhone5C        = 7,
	iPhone5S        = 8,
	iPhone6         = 9,
	iPhone6Plus     = 10,
	iPodTouch1      = 11,
	iPodTouch2      = 12,
	iPodTouch3      = 13,
	iPodTouch4      = 14,
	iPodTouch5      = 15,
	iPad1           = 16,
	iPad2           = 17,
	iPad3           = 18,
	iPad4           = 19,
	iPadAir         = 20,
	iPadMini        = 21,
	iPadMiniRetina  = 22
}

public enum PMAndroidDeviceType
{
	Unknown = 0
}
