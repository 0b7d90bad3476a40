using UnityEngine;

/// <summary>
/// Bubble action.
/// </summary>
public delegate void BubbleAction(BubbleAd bubble);

public class BubbleAd
{
}
