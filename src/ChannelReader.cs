/*
 * Shared small types: event delegates, a sign-valued Direction, a channel type and size pair,
 * finger states starting at Disabled (-1), and game results, difficulties and modes.
 */
using UnityEngine;
using System;

public delegate void CAEvent();
public delegate void CAEvent<T>(T item);
public delegate void CAEvent<T, K>(T item1, K item2);
public enum Direction
{
	Increasing = 1, 
	Decreasing = -1
}

public struct ChannelInfo {
	public short type;
	
	public ulong size;
}

[Serializable]
public enum FingerState
{
	Disabled = -1,
	Idle,
	FingerDown,
	Ended,
	FingerMove
}

public enum GameResult
{
	Finished,
	Crashed
}

public enum GameDifficulty {
    Normal, Kids, Fun, Baby
}

public enum GameMode {
    Career = 0,
    Career2 = 1,
    Career3 = 2,
    Sandbox = 20,
    Sandbox2 = 21,
    Sandbox3 = 22,
}
