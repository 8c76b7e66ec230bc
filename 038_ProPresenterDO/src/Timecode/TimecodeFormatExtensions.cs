using System;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Timecode;

public static class TimecodeFormatExtensions
{
    public static double ToDouble(this TimecodeFormat format)
    {
        // Any value other than the four named rates yields 60 rather than an exception.
        return format switch
        {
            TimecodeFormat._24Fps => 24d,
            TimecodeFormat._25Fps => 25d,
            TimecodeFormat._2997Fps => 29.97,
            TimecodeFormat._30Fps => 30d,
            _ => 60d
        };
    }

    public static RVProtoData.TimedPlayback.Types.Timing.Types.SMPTETimecode.Types.Format ToSMPTETimcodeFormat(
        this TimecodeFormat format)
    {
        // 29.97 maps to the drop-frame rate, 30 to the regular rate, and 25 to the PAL rate.
        return format switch
        {
            TimecodeFormat._24Fps => RVProtoData.TimedPlayback.Types.Timing.Types.SMPTETimecode.Types.Format.SmpteRate24,
            TimecodeFormat._25Fps => RVProtoData.TimedPlayback.Types.Timing.Types.SMPTETimecode.Types.Format.SmpteRatePal,
            TimecodeFormat._2997Fps => RVProtoData.TimedPlayback.Types.Timing.Types.SMPTETimecode.Types.Format.SmpteRateDropFrame,
            TimecodeFormat._30Fps => RVProtoData.TimedPlayback.Types.Timing.Types.SMPTETimecode.Types.Format.SmpteRateRegular,
            _ => throw new NotSupportedException()
        };
    }
    
    /// <summary>
    /// Returns the length of one frame in seconds, not frames per second: 25 fps gives 1.0 / 25 =
    /// 0.04, and 29.97 gives about 0.0334.
    /// </summary>
    public static double ToFps(this TimecodeFormat format)
    {
        return 1.0 / format.ToDouble();
    }
    
    public static RVProtoData.TimecodeSettings.Types.Format ToProtoTimecodeFormat(this TimecodeFormat format)
    {
        return format switch
        {
            TimecodeFormat._24Fps => RVProtoData.TimecodeSettings.Types.Format._24,
            TimecodeFormat._25Fps => RVProtoData.TimecodeSettings.Types.Format._25,
            TimecodeFormat._2997Fps => RVProtoData.TimecodeSettings.Types.Format._2997,
            TimecodeFormat._30Fps => RVProtoData.TimecodeSettings.Types.Format._30,
            _ => throw new NotSupportedException()
        };
    }
    
    
    /// <summary>
    /// This is the inverse of ToProtoTimecodeFormat for the four supported rates, so values survive
    /// a round trip.
    /// </summary>
    public static TimecodeFormat ToTimecodeFormat(this RVProtoData.TimecodeSettings.Types.Format format)
    {
        return format switch
        {
            RVProtoData.TimecodeSettings.Types.Format._24 => TimecodeFormat._24Fps,
            RVProtoData.TimecodeSettings.Types.Format._25 => TimecodeFormat._25Fps,
            RVProtoData.TimecodeSettings.Types.Format._2997 => TimecodeFormat._2997Fps,
            RVProtoData.TimecodeSettings.Types.Format._30 => TimecodeFormat._30Fps,
            _ => throw new NotSupportedException()
        };
    }
}
