/*
 * Declares the user32 SendMessage entry point twice: one overload marshals lParam as a Unicode
 * string, the other passes a boolean wParam and an integer lParam.
 */
using System;
using System.Runtime.InteropServices;

namespace Protractor.Common.Toolkit.Windows
{
    /// <summary>
    /// Sends window messages to a control's handle.
    /// </summary>
    public static class WindowsMessages
    {
        public enum Constants
        {
            WM_SETREDRAW = 0x000B
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, string lParam);

        /// <summary>
        /// This overload suits WM_SETREDRAW, where wParam false stops the window redrawing and true
        /// lets it redraw again.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, bool wParam, int lParam);
    }
}
