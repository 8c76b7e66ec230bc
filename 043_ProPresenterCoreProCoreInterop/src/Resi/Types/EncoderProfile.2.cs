/*
 * Snapshots a native encoder profile into read-only properties at construction. The id and format
 * strings go through StringMarshalling, while the resolution, rate, buffer, GOP and segment fields
 * are read as they are. No pointer is kept, so nothing reads the native struct after the
 * constructor returns.
 */
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Resi.Types;

public class EncoderProfile
{
    public string Id { get; }

    public string Format { get; }

    public uint Resolution { get; }

    public float FrameRate { get; }

    public bool Interlaced { get; }

    public float VideoBitRate { get; }

    public uint VideoBufSize { get; }

    public uint VideoMinRate { get; }

    public uint VideoMaxRate { get; }

    public uint Gop { get; }

    public uint SegmentSize { get; }

    public unsafe EncoderProfile(ProResiEncoderProfile.__Internal* encoderProfilePtr)
    {
        Id = StringMarshalling.StringFromCString((*encoderProfilePtr).id);
        Format = StringMarshalling.StringFromCString((*encoderProfilePtr).format);
        Resolution = (*encoderProfilePtr).resolution;
        FrameRate = (*encoderProfilePtr).frameRate;
        // The native interlaced flag is numeric, and any value above zero means interlaced: 0
        // gives false and 1 gives true.
        Interlaced = (*encoderProfilePtr).interlaced > 0;
        VideoBitRate = (*encoderProfilePtr).videoBitRate;
        VideoBufSize = (*encoderProfilePtr).videoBufSize;
        VideoMinRate = (*encoderProfilePtr).videoMinRate;
        VideoMaxRate = (*encoderProfilePtr).videoMaxRate;
        Gop = (*encoderProfilePtr).gop;
        SegmentSize = (*encoderProfilePtr).segmentSize;
    }
}
