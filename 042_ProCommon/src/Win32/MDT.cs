/*
 * DPI kinds for GetDpiForMonitor; the effective DPI includes the user's scaling setting.
 */
namespace Pro.Common.Win32;

public enum MDT
{
    MDT_EFFECTIVE_DPI = 0,
}
