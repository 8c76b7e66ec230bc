using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The character ranges of a transposed chord that are written raised (its quality, e.g. "maj7"),
/// filled by the engine: RangeCount entries of Ranges are set.
/// </summary>
public unsafe class ProSuperscriptRangeData
{
    public const int MaxRanges = 16;

    [StructLayout(LayoutKind.Sequential)]
    public struct __Internal
    {
        internal uint rangeCount;
        internal fixed uint ranges[MaxRanges * 2];
    }

    public IntPtr __Instance { get; } = Marshal.AllocHGlobal(sizeof(__Internal));

    private __Internal* Native => (__Internal*)__Instance;

    public ProSuperscriptRangeData() => *Native = default;

    public uint RangeCount => Math.Min(Native->rangeCount, MaxRanges);

    public IReadOnlyList<ProSuperscriptRange> Ranges =>
        Enumerable.Range(0, (int)RangeCount).Select(i => new ProSuperscriptRange(Native->ranges[i * 2], Native->ranges[i * 2 + 1])).ToArray();

    // Callers hand it to one call and drop it, so the native block is freed with the object.
    ~ProSuperscriptRangeData() => Marshal.FreeHGlobal(__Instance);
}

/// <summary>One raised range of a chord: its first character and the one after its last.</summary>
public readonly record struct ProSuperscriptRange(uint StartIndex, uint EndIndex);
