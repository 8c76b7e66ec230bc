/*
 * Declares user32 P/Invoke entry points. GetCursorPos fills a POINT with the cursor's screen
 * position. GetWindowLong and SetWindowLong read and write a window's style value; GWL_EXSTYLE
 * selects the extended styles, and the WS_EX constants are bits to combine into that value.
 */
using System;
using System.Runtime.InteropServices;

namespace ProPresenter.UI.Common.DragDropFramework
{
    public static class DragDropWin32Helper
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool GetCursorPos(out POINT pt);

        /// <summary>
        /// Sequential layout keeps X before Y, the order the native POINT uses when marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;

            public POINT(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }
        }

        public static int GWL_EXSTYLE = -20;
        public static int WS_EX_LAYERED = 0x00080000;
        public static int WS_EX_TRANSPARENT = 0x00000020;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int newVal);
    }
}
