using System;
using System.Runtime.InteropServices;

namespace Telverel.UI.Win32
{
    /// <summary>
    /// Calls into the Windows API.
    /// </summary>
    public static class Helper
    {
        private const int WM_SETREDRAW = 0x000B;

        // Set once user32 turns out to be missing (Mono on Linux or macOS), so later calls
        // skip the failing P/Invoke.
        private static bool _noUser32;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Suspends or resumes the redrawing of a window (WM_SETREDRAW). Where there is no
        /// user32 the window keeps redrawing, which only costs some flicker.
        /// </summary>
        /// <param name="hWnd">The window handle.</param>
        /// <param name="redraw">false to suspend redrawing, true to resume it.</param>
        public static void SetRedraw(IntPtr hWnd, bool redraw)
        {
            if (_noUser32)
                return;

            try
            {
                SendMessage(hWnd, WM_SETREDRAW, redraw ? (IntPtr)1 : IntPtr.Zero, IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
                _noUser32 = true;
            }
            catch (EntryPointNotFoundException)
            {
                _noUser32 = true;
            }
        }
    }
}
