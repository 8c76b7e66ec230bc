/*
 * Window show commands; SHOWNORMAL and NORMAL are aliases of SW_SHOWNORMAL.
 */
namespace Pro.Common.Win32;

public enum SW
{
    SW_SHOWNORMAL = 1,
    SHOWNORMAL = SW_SHOWNORMAL,
    NORMAL = SW_SHOWNORMAL,
}
