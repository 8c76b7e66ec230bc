/*
 * Turns a media playback marker time into display text measured from a marker offset, using one
 * format for video and another for audio. Both format settings are created on the first call and
 * then shared by every later call.
 */
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Media;
using Pro.Common.Time;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.CueInspector;

public static class TimeToStringFormatter
{
    private static TimerFormatData? VideoFormatData;
    private static TimerFormatData? AudioFormatData;

    public static string PlaybackMarkerTimestampToString(TimeSlice timestamp, MediaBase media, TimeSlice markerOffset, bool showSubSeconds = true)
    {
        VideoFormatData ??= new TimerFormatData
        {
            HourFormat = TimerFormatStyle.ShortTruncated,
            MinuteFormat = TimerFormatStyle.Long,
            SecondFormat = TimerFormatStyle.Long,
            MillisecondFormat = TimerFormatStyle.Long
        };
        
        AudioFormatData ??= new TimerFormatData
        {
            HourFormat = TimerFormatStyle.None,
            MinuteFormat = TimerFormatStyle.Short,
            SecondFormat = TimerFormatStyle.Long,
            MillisecondFormat = TimerFormatStyle.Long
        };
        
        // Only file-based media produce text; any other media, or file media that is neither video
        // nor audio, yields an empty string.
        if (media is FileMediaBase fileMediaBase)
        {
            // A missing metadata entry gives the video formatter an fps of 0.0.
            var fps = fileMediaBase.Metadata?.FPS ?? 0.0;

            // For example, a timestamp of 90 seconds with a 30 second offset is formatted as 60
            // seconds.
            if (media is VideoMedia)
                return TimerHelper.FormatTime(timestamp - markerOffset, fps, showSubSeconds, VideoFormatData);
            // Audio text ignores both fps and showSubSeconds.
            if (media is AudioMedia)
                return AudioFormatData.FormatTime(timestamp - markerOffset);
        }
        
        return string.Empty;
    }
}
