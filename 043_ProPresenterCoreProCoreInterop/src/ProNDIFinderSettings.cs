using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// How the engine looks for NDI sources: local sources on or off, and the groups and extra IPs as
/// UTF-8 strings owned by this object until it is disposed.
/// </summary>
public unsafe class ProNDIFinderSettings : IDisposable
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct __Internal
    {
        [FieldOffset(0)] internal uint showLocalSources;
        [FieldOffset(8)] internal IntPtr groups;
        [FieldOffset(16)] internal IntPtr extraIPs;
    }

    public IntPtr __Instance { get; } = Marshal.AllocHGlobal(sizeof(__Internal));

    private __Internal* Native => (__Internal*)__Instance;

    public ProNDIFinderSettings() => *Native = default;

    public bool ShowLocalSources { set => Native->showLocalSources = value ? 1u : 0u; }

    public string Groups { set => Replace(ref Native->groups, value); }

    public string ExtraIPs { set => Replace(ref Native->extraIPs, value); }

    private static void Replace(ref IntPtr field, string value)
    {
        Marshal.FreeCoTaskMem(field);
        field = Marshal.StringToCoTaskMemUTF8(value);
    }

    public void Dispose()
    {
        Marshal.FreeCoTaskMem(Native->groups);
        Marshal.FreeCoTaskMem(Native->extraIPs);
        Marshal.FreeHGlobal(__Instance);
    }
}
