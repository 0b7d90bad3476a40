/// <summary>
/// Defines ad type.
/// </summary>
public enum AdType 
{
    /// <summary>
   	/// Fullscreen ad.
   	/// </summary>
	fullscreen,
    /// <summary>
   	/// Small ad.
   	/// </summary>
	small,
}
