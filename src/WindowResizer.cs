using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace FlyUI.Demo
{
    /// <summary>
    /// A borderless window maximized by WPF covers the taskbar. This fits the maximized window to
    /// its monitor and keeps the gap between monitor and work area, which the window view model
    /// turns into the maximized window's margin so the content stays off the taskbar.
    /// </summary>
    public class WindowResizer
    {
        private const int WM_GETMINMAXINFO = 0x0024;

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        private class MONITORINFO
        {
            public int Size = Marshal.SizeOf(typeof(MONITORINFO));
            public RECT MonitorArea;
            public RECT WorkArea;
            public int Flags;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, MonitorOptions flags);

        [DllImport("user32.dll")]
        private static extern bool GetMonitorInfo(IntPtr monitor, MONITORINFO info);

        private Window mWindow;

        /// <summary>
        /// The gap between the window's monitor and its work area, in device-independent units.
        /// </summary>
        public Thickness CurrentMonitorMargin { get; private set; } = new Thickness();

        public WindowResizer(Window window)
        {
            mWindow = window;

            // The window has a handle to hook only once its source is initialized.
            mWindow.SourceInitialized += (sender, e) =>
                HwndSource.FromHwnd(new WindowInteropHelper(mWindow).Handle).AddHook(WindowProc);
        }

        private IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GETMINMAXINFO)
                WmGetMinMaxInfo(hwnd, lParam);

            return IntPtr.Zero;
        }

        /// <summary>
        /// Sets the maximized position and size to the window's monitor.
        /// </summary>
        private void WmGetMinMaxInfo(IntPtr hwnd, IntPtr lParam)
        {
            var info = new MONITORINFO();
            if (!GetMonitorInfo(MonitorFromWindow(hwnd, MonitorOptions.MONITOR_DEFAULTTONEAREST), info))
                return;

            var work = info.WorkArea;
            var monitor = info.MonitorArea;

            var minMaxInfo = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
            minMaxInfo.PointMaxPosition.X = 0;
            minMaxInfo.PointMaxPosition.Y = 0;
            minMaxInfo.PointMaxSize.X = monitor.Right - monitor.Left;
            minMaxInfo.PointMaxSize.Y = monitor.Bottom - monitor.Top;
            Marshal.StructureToPtr(minMaxInfo, lParam, true);

            var fromDevice = HwndSource.FromHwnd(hwnd).CompositionTarget.TransformFromDevice;
            var topLeft = fromDevice.Transform(new Point(work.Left - monitor.Left, work.Top - monitor.Top));
            var bottomRight = fromDevice.Transform(new Point(monitor.Right - work.Right, monitor.Bottom - work.Bottom));
            CurrentMonitorMargin = new Thickness(topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y);
        }
    }
}
