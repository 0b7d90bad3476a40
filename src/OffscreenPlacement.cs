using UnityEngine;

///
/// Offscreen placement enumeration.
///
public enum OffscreenPlacement { 
/// <summary>
/// Declared order gives Top 0, Right 1, Bottom 2, Left 3, clockwise from the top.
/// </summary>
Top, /// Top of the screen.
Right, /// Right side of the screen.
Bottom, /// Bottom of the screen.
Left /// Left side of the screen.
}
