/*
 * Win32 MonitorFromWindow flags that choose the result when no monitor matches.
 */
namespace FlyUI.Demo
{
    public enum MonitorOptions : uint
    {
        MONITOR_DEFAULTTONULL = 0x00000000,
        MONITOR_DEFAULTTOPRIMARY = 0x00000001,
        MONITOR_DEFAULTTONEAREST = 0x00000002
    }
}
