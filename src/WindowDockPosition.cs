/*
 * Names where a window is docked: an edge, a corner, or undocked.
 */
namespace FlyUI.Demo
{
    public enum WindowDockPosition
    {
        Undocked,
        Left,
        Right,
        TopBottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
