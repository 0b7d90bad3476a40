using UnityEngine;

/// <summary>
/// The interpolation curve kinds on offer.
/// </summary>
public enum Interpolation 
{
	Linear,
	SCurve,
	Square,
	SquareRoot 
}
