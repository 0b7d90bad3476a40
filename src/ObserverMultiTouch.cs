/*
 * Declares an empty class, used as the argument type of MultiTouchDelegate.
 */
using UnityEngine;

public class ObserverMultiTouch
{
}
