/// <summary>
/// Defines ADCVideo ad zone id.
/// </summary>
public enum ADCVideoZoneType
{
    /// <summary>
    /// Empty adc id do not show any ADCBanner ad. 
    /// </summary>
    None,
    /// <summary>
    /// ADCVideo interstitial ad type.
    /// </summary>
    Interstitial,
    /// <summary>
    /// ADCVideo v4vc ad type.
    /// </summary>
    V4VC,
}
