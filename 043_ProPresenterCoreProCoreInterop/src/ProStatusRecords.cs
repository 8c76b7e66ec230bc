using System.Runtime.InteropServices;
using StringMarshalling = ProPresenterCore.ProCore.Interop.Utility.StringMarshalling;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// A video mode the engine offers (NDI modes, input modes).
/// </summary>
public unsafe class ProVideoMode : ProNativeRecord<ProVideoMode.__Internal>
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct __Internal
    {
        [FieldOffset(0)] internal int width;
        [FieldOffset(4)] internal int height;
        [FieldOffset(8)] internal double frameRate;
        [FieldOffset(16)] internal uint interlaced;
        [FieldOffset(24)] internal IntPtr name;
    }

    private ProVideoMode(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProVideoMode __CreateInstance(IntPtr native) => new(native, false);

    // The modes a device record holds one after another from `first`; they borrow the record.
    internal static ProVideoMode[] __CreateArray(IntPtr first, int count)
    {
        var modes = new ProVideoMode[count];
        for (int i = 0; i < count; i++)
            modes[i] = __CreateInstance(first + i * sizeof(__Internal));
        return modes;
    }

    public int Width => Native->width;
    public int Height => Native->height;
    public float FrameRate => (float)Native->frameRate;
    public bool Interlaced => Native->interlaced != 0;
    public string Name => StringMarshalling.StringFromCString(Native->name);
}

/// <summary>
/// The playback state of a resource on a layer.
/// </summary>
public unsafe class ProTransportStatus : ProNativeRecord<ProTransportStatus.__Internal>
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct __Internal
    {
        [FieldOffset(0)] internal double timeElapsed;
        [FieldOffset(8)] internal double timeRemaining;
        [FieldOffset(16)] internal uint isPlaying;
        [FieldOffset(24)] internal double fps;
    }

    private ProTransportStatus(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProTransportStatus __CreateInstance(__Internal native) => new(Copy(native), true);

    public double TimeElapsed => Native->timeElapsed;
    public double TimeRemaining => Native->timeRemaining;
    public bool IsPlaying => Native->isPlaying != 0;
    /// <summary>Frames per second of the playing resource (0 where it has no frames).</summary>
    public double Fps => Native->fps;
}

/// <summary>
/// The status of an audio input device, by its device ID.
/// </summary>
public unsafe class ProAudioInputStatus : ProNativeRecord<ProAudioInputStatus.__Internal>
{
    // Levels of up to 64 channels (as many as a device record holds).
    [StructLayout(LayoutKind.Explicit, Size = 784)]
    public struct __Internal
    {
        [FieldOffset(0)] internal IntPtr deviceID;
        [FieldOffset(8)] internal int channelCount;
        [FieldOffset(12)] internal fixed float rmsVolume[64];
        [FieldOffset(268)] internal fixed float peakVolume[64];
        [FieldOffset(524)] internal fixed uint isClipped[64];
    }

    private ProAudioInputStatus(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProAudioInputStatus __CreateInstance(__Internal native) => new(Copy(native), true);

    public string DeviceID => StringMarshalling.StringFromCString(Native->deviceID);

    public int ChannelCount => Native->channelCount;

    public ReadOnlySpan<float> RmsVolume => new(Native->rmsVolume, 64);

    public ReadOnlySpan<float> PeakVolume => new(Native->peakVolume, 64);

    // Nonzero for a channel that clipped.
    public ReadOnlySpan<uint> IsClipped => new(Native->isClipped, 64);
}

/// <summary>
/// The status of a video input device, by its device ID.
/// </summary>
public unsafe class ProVideoInputStatus : ProNativeRecord<ProVideoInputStatus.__Internal>
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct __Internal
    {
        [FieldOffset(0)] internal IntPtr deviceID;
        [FieldOffset(8)] internal uint hasSignal;
        [FieldOffset(12)] internal int currentMode;
        [FieldOffset(16)] internal IntPtr modeDescription;
    }

    private ProVideoInputStatus(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProVideoInputStatus __CreateInstance(__Internal native) => new(Copy(native), true);

    public string DeviceID => StringMarshalling.StringFromCString(Native->deviceID);

    public bool HasSignal => Native->hasSignal != 0;

    public int CurrentMode => Native->currentMode;

    public string ModeDescription => StringMarshalling.StringFromCString(Native->modeDescription);
}
