/// <summary>
/// AdVariant.
/// </summary>
public enum AdVariant
{
    /// <summary>
   	/// Standard ad.
   	/// </summary>
	standard,
    /// <summary>
   	/// Background ad.
   	/// </summary>
	background,
    /// <summary>
   	/// MainMenu ad.
   	/// </summary>
	main_menu
}
