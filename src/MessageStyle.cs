/*
 * Declares an enum in which Warning, not None, is zero and so the default.
 */
using UnityEngine;

public enum MessageStyle
{
    Warning = 0,
    None = 1,
}
