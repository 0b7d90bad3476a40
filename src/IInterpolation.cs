using UnityEngine;

public interface IInterpolation 
{
	/// <summary>
	/// Maps a progress value t to an eased value. Implementations decide the range.
	/// </summary>
	float Calculate(float t);
}
