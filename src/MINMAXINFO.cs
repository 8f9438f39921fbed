/*
 * Fields are laid out in the field order of the Win32 MINMAXINFO structure, so the struct can be
 * marshalled to and from native memory.
 */
using System.Runtime.InteropServices;
namespace FlyUI.Demo
{
    [StructLayout(LayoutKind.Sequential)]
    public struct MINMAXINFO
    {
        public POINT PointReserved;
        public POINT PointMaxSize;
        public POINT PointMaxPosition;
        public POINT PointMinTrackSize;
        public POINT PointMaxTrackSize;
    };
}
