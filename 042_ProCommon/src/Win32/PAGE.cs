/*
 * Page protection values for CreateFileMappingW; read/write lets mapped views be written.
 */
namespace Pro.Common.Win32;

public enum PAGE
{
    PAGE_READWRITE = 0x04,
}
