public enum VehicleType
{
    /// <summary>
    /// Values start at 8, so zero is no valid vehicle and a default field matches no model.
    /// </summary>
    CadillacPresidential = 8,
    FordExcursion = 9,
    GuardPullman = 10,
    HummerH2 = 11,
    Lincoln = 12
}
