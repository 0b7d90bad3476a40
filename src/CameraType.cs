/*
 * Two camera choices, Outside and Cabin, numbered 0 and 1 by default.
 */
using UnityEngine;

public enum CameraType {
    Outside,
    Cabin
}
