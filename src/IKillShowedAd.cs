/// <summary>
/// Interface for ads managers to kill ad.
/// </summary>
public interface IKillShowedAd
{
	/// <summary>
	/// Kills the showed ad.
	/// Have to work only if some ad was showed.
	/// </summary>
	void KillShowedAd();
}
