/*
 * Index values for GetWindowLong; GWL_EXSTYLE selects the extended window styles.
 */
namespace Pro.Common.Win32;

public enum GWL
{
    GWL_EXSTYLE = -20,
}
