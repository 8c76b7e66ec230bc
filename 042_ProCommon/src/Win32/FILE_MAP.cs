/*
 * Access rights for MapViewOfFile; the only member gives full access to the view.
 */
namespace Pro.Common.Win32;

public enum FILE_MAP
{
    FILE_MAP_ALL_ACCESS = 0xF001F,
}
