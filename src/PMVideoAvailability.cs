/// <summary>
/// Three explicitly numbered states; instant is 0 and therefore the default value.
/// </summary>
public enum PMVideoAvailability
{
	instant = 0,
	after_cache = 1,
	impossible_to_verify = 2
}
