/*
 * Relation codes for GetWindow; GW_OWNER asks for a window's owner window.
 */
namespace Pro.Common.Win32;

public enum GW
{
    GW_OWNER = 4,
}
