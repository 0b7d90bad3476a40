/*
 * Flags enum in which each member is a distinct bit, so positions combine with bitwise OR.
 */
using System;

[System.Flags]
public enum RelativePosition
{
    Back = 0x01,
    Front = 0x02,
    Right = 0x04,
    Left = 0x08,
    Center = 0x0010,
    Free = 0x20
}
