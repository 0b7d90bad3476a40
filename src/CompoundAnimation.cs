/*
 * Declares a delegate type that takes an int ID and returns nothing.
 */
using UnityEngine;
using AnimationContainersPMGUI;

public delegate void StopAnimMasterCoroutine(int ID);
