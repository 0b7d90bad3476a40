using UnityEngine;

/// <summary>
/// Hold button handler.
/// </summary>
public delegate void HoldButtonHandler();
