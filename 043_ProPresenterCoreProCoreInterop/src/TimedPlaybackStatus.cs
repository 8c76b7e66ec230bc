using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The state of a timed-playback session, written by the engine into __Instance
/// (see GetTimedPlaybackSessionStatus); all zero until then.
/// </summary>
public unsafe class TimedPlaybackStatus : IDisposable
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct __Internal
    {
        [FieldOffset(0)] internal double time;
        [FieldOffset(8)] internal TimedPlaybackState state;
        [FieldOffset(16)] internal double framerate;
    }

    public IntPtr __Instance { get; } = Marshal.AllocHGlobal(sizeof(__Internal));

    private __Internal* Native => (__Internal*)__Instance;

    public TimedPlaybackStatus() => *Native = default;

    public double Time => Native->time;

    public TimedPlaybackState State => Native->state;

    public double Framerate => Native->framerate;

    public void Dispose() => Marshal.FreeHGlobal(__Instance);
}
