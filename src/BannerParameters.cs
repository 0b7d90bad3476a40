using UnityEngine;

/// <summary>
/// BannerParameters.
/// </summary>
public struct BannerParameters 
{
	/// <summary>
	/// Where to show the banner.
	/// </summary>
	public BannerPosition position;

	/// <summary>
	/// Is banner showing with AdditionalParameters.
	/// </summary>
	public bool haveAdditionalParameters;

	/// <summary>
	/// The additional parameters.
	/// </summary>
	public AdditionalParameters aditinalParameters;
}
