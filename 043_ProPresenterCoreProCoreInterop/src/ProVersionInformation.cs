using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The application version handed to the engine in the create info (four 32-bit numbers); the
/// memory is freed when the object is collected.
/// </summary>
public unsafe class ProVersionInformation
{
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct __Internal
    {
        [FieldOffset(0)] internal int majorVersion;
        [FieldOffset(4)] internal int minorVersion;
        [FieldOffset(8)] internal int patchVersion;
        [FieldOffset(12)] internal int build;
    }

    public IntPtr __Instance { get; } = Marshal.AllocHGlobal(sizeof(__Internal));

    public int MajorVersion { set => ((__Internal*)__Instance)->majorVersion = value; }
    public int MinorVersion { set => ((__Internal*)__Instance)->minorVersion = value; }
    public int PatchVersion { set => ((__Internal*)__Instance)->patchVersion = value; }
    public int Build { set => ((__Internal*)__Instance)->build = value; }

    ~ProVersionInformation() => Marshal.FreeHGlobal(__Instance);
}
