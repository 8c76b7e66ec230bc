/*
 * Wraps the Desktop Window Manager call that excludes a window from Aero Peek. The call is made
 * only when the OS reports version 6.1, and any exception it raises is logged rather than thrown.
 * The enums mirror the native attribute numbering: DWMWA_NCRENDERING_ENABLED starts at 1, so
 * DWMWA_EXCLUDED_FROM_PEEK is 12.
 */
using ProPresenter.Common;
using System;
using System.Runtime.InteropServices;

namespace ProPresenter.BO.Common
{
    public class DWMHelper
    {
        [Flags]
        public enum DWMWINDOWATTRIBUTE
        {
            DWMWA_NCRENDERING_ENABLED = 1,
            DWMWA_NCRENDERING_POLICY,
            DWMWA_TRANSITIONS_FORCEDISABLED,
            DWMWA_ALLOW_NCPAINT,
            DWMWA_CAPTION_BUTTON_BOUNDS,
            DWMWA_NONCLIENT_RTL_LAYOUT,
            DWMWA_FORCE_ICONIC_REPRESENTATION,
            DWMWA_FLIP3D_POLICY,
            DWMWA_EXTENDED_FRAME_BOUNDS,
            DWMWA_HAS_ICONIC_BITMAP,
            DWMWA_DISALLOW_PEEK,
            DWMWA_EXCLUDED_FROM_PEEK,
            DWMWA_LAST
        }

        [Flags]
        public enum DWMNCRenderingPolicy
        {
            UseWindowStyle,
            Disabled,
            Enabled,
            Last
        }

        [DllImport("dwmapi.dll")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        public static void RemoveFromAeroPeek(IntPtr hwnd)
        {
            if (DWMHelper.IsWindows7())
            {
                try
                {
                    // Enabled is 2 in DWMNCRenderingPolicy, so the attribute gets the nonzero int
                    // 2. The size 4 is the byte size of that int.
                    int pMember = (int)DWMNCRenderingPolicy.Enabled;
                    DWMHelper.DwmSetWindowAttribute(hwnd, (int)DWMHelper.DWMWINDOWATTRIBUTE.DWMWA_EXCLUDED_FROM_PEEK, ref pMember, 4);
                }
                catch (Exception ex)
                {
                    // A missing dwmapi.dll or entry point surfaces here as an exception and is
                    // only logged. The returned status code is not inspected.
                    RVLogManager.Logger.Error(ex.ToString());
                }
            }
        }


        /// <summary>
        /// True only for major version 6, minor version 1; every other version skips the DWM call.
        /// </summary>
        private static bool IsWindows7()
        {
            bool result = false;

            if (Environment.OSVersion.Version.Major == 6)
            {
                if (Environment.OSVersion.Version.Minor == 1)
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
