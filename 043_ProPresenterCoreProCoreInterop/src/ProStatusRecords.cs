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

    public int Width => Native->width;
    public int Height => Native->height;
    public double FrameRate => Native->frameRate;
    public bool Interlaced => Native->interlaced != 0;
    public string Name => StringMarshalling.StringFromCString(Native->name);
}

/// <summary>
/// The playback state of a resource on a layer.
/// </summary>
public unsafe class ProTransportStatus : ProNativeRecord<ProTransportStatus.__Internal>
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct __Internal
    {
        [FieldOffset(0)] internal double timeElapsed;
        [FieldOffset(8)] internal double timeRemaining;
        [FieldOffset(16)] internal uint isPlaying;
    }

    private ProTransportStatus(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProTransportStatus __CreateInstance(__Internal native) => new(Copy(native), true);

    public double TimeElapsed => Native->timeElapsed;
    public double TimeRemaining => Native->timeRemaining;
    public bool IsPlaying => Native->isPlaying != 0;
}

/// <summary>
/// The status of an audio input device, by its device ID.
/// </summary>
public unsafe class ProAudioInputStatus : ProNativeRecord<ProAudioInputStatus.__Internal>
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct __Internal
    {
        [FieldOffset(0)] internal IntPtr deviceID;
    }

    private ProAudioInputStatus(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProAudioInputStatus __CreateInstance(__Internal native) => new(Copy(native), true);

    public string DeviceID => StringMarshalling.StringFromCString(Native->deviceID);
}

/// <summary>
/// The status of a video input device, by its device ID.
/// </summary>
public unsafe class ProVideoInputStatus : ProNativeRecord<ProVideoInputStatus.__Internal>
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct __Internal
    {
        [FieldOffset(0)] internal IntPtr deviceID;
    }

    private ProVideoInputStatus(IntPtr native, bool owns) : base(native, owns) { }

    internal static ProVideoInputStatus __CreateInstance(__Internal native) => new(Copy(native), true);

    public string DeviceID => StringMarshalling.StringFromCString(Native->deviceID);
}
