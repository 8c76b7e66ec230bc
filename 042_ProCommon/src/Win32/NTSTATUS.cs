/*
 * Status codes returned by ntdll calls such as RtlGetVersion; zero means success.
 */
namespace Pro.Common.Win32;

public enum NTSTATUS
{
    Success = 0,
}
