/// <summary>
/// Numbers seven functionality kinds explicitly from 0 to 6, banners being 0.
/// </summary>
public enum PMFunctionality
{
	banners             = 0,
	interestitials      = 1,
	videos              = 2,
	more_games          = 3,
	offer_walls         = 4,
	interactive_icons   = 5,
	game_center         = 6
};
