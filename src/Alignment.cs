/// <summary>
/// Alignment.
/// </summary>
public enum Alignment
{
	/// <summary>
	/// The horizontal.
	/// </summary>
	Horizontal,
	/// <summary>
	/// The vertical.
	/// </summary>
	Vertical
}
