/*
 * Dump content flags for MiniDumpWriteDump, combined with bitwise OR.
 */
namespace Pro.Common.Win32;

[Flags]
public enum MINIDUMP_TYPE
{
    MiniDumpWithFullMemory = 0x00000002,
    MiniDumpWithIndirectlyReferencedMemory = 0x00000040,
    MiniDumpWithThreadInfo = 0x00001000,
}
