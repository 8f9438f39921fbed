using System.Runtime.InteropServices;

namespace FlyUI.Demo
{
    /// <summary>
    /// The Win32 POINT structure, in device pixels.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;
    }
}
