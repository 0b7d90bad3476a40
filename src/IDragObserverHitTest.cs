using UnityEngine;

/// <summary>
/// Interface to mark classes that are acting as hit testing for observers.
/// </summary>
public interface IDragObserverHitTest
{
	/// <summary>
	/// Hit testing method to determine which collider was hit.
	/// </summary>
	/// <returns>ObserverCollider.</returns>
	/// <param name="position">Position.</param>
	ObserverCollider HitTest(ref Vector3 position);
}
