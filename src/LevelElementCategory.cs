using UnityEngine;

/// <summary>
/// Level element category is used to determine to which group given coin type belongs.
/// </summary>
public enum LevelElementCategory
{
    /// <summary>
    /// None is first so a default-initialised value means no category.
    /// </summary>
    None,
    Construction, Military, Desert, Universal, Buildings, ShoppingMall, City, Docks, AirPort,
    ExtremeCrates, ExtremeStreet, Arab, RoadSigns, Venice, Drift, Roof
}
