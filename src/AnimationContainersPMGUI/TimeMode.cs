/*
 * Declares an enum of two time modes; RealTime is 0, the default.
 */
namespace AnimationContainersPMGUI
{
    public enum TimeMode
    {
        RealTime,
        GameTime
    }
}
