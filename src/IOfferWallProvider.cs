/// <summary>
/// Offer wall provider interface.
/// </summary>
public interface IOfferWallProvider
{
	/// <summary>
	/// Occurs when ending of offer wall event.
	/// </summary>
	event AdActionInt EndOfOfferWallEvent;
	
	/// <summary>
	/// Occurs when fail while offer wall event.
	/// </summary>
	event AdAction FailWhileOfferWallEvent;
	
	/// <summary>
	/// Occurs when getting offer wall points event.
	/// Params type - int, count of points.
	/// Params value - String, returns offer type of the last transaction that was credited to player's account.
	/// The possible values are "unlimited" or "limited".
	/// </summary>
	event AdAction<int, string> GetOfferWallPointsEvent;
	
	/// <summary>
	/// Occurs when fail to get offer wall points event.
	/// </summary>
	event AdAction FailToGetOfferWallPointsEvent;

	/// <summary>
	/// Shows the offer wall.
	/// </summary>
    void ShowOfferWall();
	
	/// <summary>
	/// Gets the offer wall points.
	/// </summary>
    void GetOfferWallPoints();
}
