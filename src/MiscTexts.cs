/// <summary>
/// Contains various constant texts used throughout the games.
/// </summary>
public static class MiscTexts
{
	/// <summary>
	/// Local notification message shown when the game is in background to bring player to game.
	/// </summary>
    public static readonly string localNotificationAwayMessage = "Your next passenger is waiting for your Chauffering skills...";
}
