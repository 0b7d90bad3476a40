/*
 * Declares a delegate type taking one ObserverTouch argument and returning nothing.
 */
using UnityEngine;

public delegate void ObserverColliderTouchEventHandler(ObserverTouch touch);
