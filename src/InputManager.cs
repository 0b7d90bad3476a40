/// <summary>
/// Declares two delegate types returning nothing: one takes an ObserverMultiTouch, the other takes
/// no arguments.
/// </summary>
public delegate void MultiTouchDelegate(ObserverMultiTouch touch);
public delegate void MultiTouchDispatchDelegate();
