/*
 * SetWindowPos flags that combine with OR; each one skips one part of the update.
 */
namespace Pro.Common.Win32;

[Flags]
public enum SWP
{
    NOSIZE = 0x0001,
    NOMOVE = 0x0002,
    NOZORDER = 0x0004,
    NOACTIVATE = 0x0010,
}
