using UnityEngine;

/// <summary>
/// A minimal contract for anything that can be started with Play().
/// </summary>
public interface IAnimation 
{
	void Play();
}
