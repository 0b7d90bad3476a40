/// <summary>
/// Declares platform numbers 0 to 4 and PMResourceType with values 0 and 1.
/// </summary>
public enum PMPlatform
{
	IOS_platform        = 0,
	editor_platform     = 1,
	wp8_platform        = 2,
	android_platform    = 3,
	amazon_platform     = 4,
};

public enum PMResourceType
{
	bubbles		= 0,
	resources	= 1
}
