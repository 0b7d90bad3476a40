public enum VehicleType
{
    GasCar = 1,
    Jeep = 2,
    Truck = 3,
    Van = 4,
    Tow = 5,
    /// <summary>
    /// The models start at 8. Zero is no valid vehicle, so a default field matches none.
    /// </summary>
    CadillacPresidential = 8,
    FordExcursion = 9,
    GuardPullman = 10,
    HummerH2 = 11,
    Lincoln = 12
}
