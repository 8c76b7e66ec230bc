namespace Pro.Common.Win32;

/// <summary>GetGuiResources flags; the short names are the same values.</summary>
public enum GR
{
    GR_GDIOBJECTS = 0,
    GR_USEROBJECTS = 1,
    GR_GDIOBJECTS_PEAK = 2,
    GR_USEROBJECTS_PEAK = 4,
    GDI_COUNT = GR_GDIOBJECTS,
    USER_COUNT = GR_USEROBJECTS,
    GDI_PEAK = GR_GDIOBJECTS_PEAK,
    USER_PEAK = GR_USEROBJECTS_PEAK,
}
