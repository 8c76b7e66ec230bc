/*
 * Refreshes the Windows taskbar notification area. It follows the shell's window tree down to its
 * toolbar windows and sends simulated mouse moves across them. The public methods only look up
 * handles; the private overload sweeps whichever handle it is given.
 */
namespace ProPresenter.Common
{
    #region Using, using, there is no spoon
    using System;
    using System.Runtime.InteropServices;

    #endregion

    public static class TaskBarUtility
    {
        #region Unmanaged Code

        private struct RECT
        {
            public Int32 left;
            public Int32 top;
            public Int32 right;
            public Int32 bottom;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(String lpClassName, String lpWindowName);

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, String lpszClass, String lpszWindow);

        [DllImport("user32.dll")]
        private static extern Boolean GetClientRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 msg, Int32 wParam, Int32 lParam);

        #endregion

        #region Public Methods

        public static void RefreshTrayArea()
        {
            // No step checks for a zero handle; each result goes straight on as the parent for the
            // next lookup.
            IntPtr systemTrayContainerHandle            = FindWindow("Shell_TrayWnd",            null);
            IntPtr systemTrayHandle                     = FindWindowEx(systemTrayContainerHandle, IntPtr.Zero, "TrayNotifyWnd", null);
            IntPtr sysPagerHandle                       = FindWindowEx(systemTrayHandle,          IntPtr.Zero, "SysPager",      null);
            IntPtr notificationAreaHandle               = FindWindowEx(sysPagerHandle,            IntPtr.Zero, "ToolbarWindow32", "Notification Area");

            // If no toolbar titled "Notification Area" is found, the code uses the one titled
            // "User Promoted Notification Area" instead. It also sweeps the toolbar in the
            // separate overflow window.
            if(notificationAreaHandle == IntPtr.Zero)
            {
                notificationAreaHandle                  = FindWindowEx(sysPagerHandle, IntPtr.Zero, "ToolbarWindow32", "User Promoted Notification Area");
                IntPtr notifyIconOverflowWindowHandle   = FindWindow("NotifyIconOverflowWindow", null);
                IntPtr overflowNotificationAreaHandle   = FindWindowEx(notifyIconOverflowWindowHandle, IntPtr.Zero, "ToolbarWindow32", "Overflow Notification Area");
                RefreshTrayArea(overflowNotificationAreaHandle);
            }

            RefreshTrayArea(notificationAreaHandle);
        }

        public static void RefreshTaskbarNotificationArea()
        {
            IntPtr systemTrayContainerHandle            = FindWindow("Shell_TrayWnd",            null);
            IntPtr systemTrayHandle                     = FindWindowEx(systemTrayContainerHandle, IntPtr.Zero, "TrayNotifyWnd", null);
            IntPtr sysPagerHandle                       = FindWindowEx(systemTrayHandle,          IntPtr.Zero, "SysPager",      null);
            IntPtr notificationAreaHandle               = FindWindowEx(sysPagerHandle,            IntPtr.Zero, "ToolbarWindow32", "Notification Area");

            // Unlike RefreshTrayArea, this sweeps only the "Notification Area" toolbar, with no
            // fallback or overflow handling.
            RefreshTrayArea(notificationAreaHandle);
        }
        #endregion

        #region Private Methods

        private static void RefreshTrayArea(IntPtr windowHandle)
        {
            RECT notificationAreaRectangle;
            // Client coordinates start at 0,0, so right and bottom are the width and height. The
            // loops run only when both are positive.
            GetClientRect(windowHandle, out notificationAreaRectangle);
            for(Int32 x = 0; x < notificationAreaRectangle.right; x += 5)
            {
                for(Int32 y = 0; y < notificationAreaRectangle.bottom; y += 5)
                {
                    // 0x200 is the Win32 mouse-move message. lParam puts y in the high word and x
                    // in the low word, so x=10, y=5 gives 5*65536+10 = 327690. A point is sent
                    // every 5 pixels in each direction.
                    SendMessage(windowHandle, 0x200, 0, (y << 0x10) + x);
                }
            }
        }
        #endregion
    }
}
