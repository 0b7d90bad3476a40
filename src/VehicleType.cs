public enum VehicleType
{
    GasCar = 1,
    Jeep = 2,
    Truck = 3,
    Van = 4,
    Tow = 5,
    /// <summary>
    /// Values start at 8, so zero is no valid vehicle and a default field matches no model.
    /// </summary>
    CadillacPresidential = 8,
    FordExcursion = 9,
    GuardPullman = 10,
    HummerH2 = 11,
    Lincoln = 12
}
