/*
 * Holds one set of video and audio encoding settings as an immutable record. It also provides
 * preset lists for disk recording and RTMP streaming, and converts to and from the protobuf stream
 * encoder message and from an encoder profile. FromProto clamps width and height to
 * MAX_SCREEN_SIZE, while Serialize and FromEncoderProfile copy dimensions unchanged. ToString
 * builds a short label from the height, the scan letter, the frame-rate text and the bitrate text.
 */
using System;
using Pro.Common.Mathematics;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Resi;

namespace ProPresenter.DO.Capture;

/// <summary>
/// Represents settings specifying how to encode video
/// </summary>
public record Encoder( uint VideoWidth = 0,
                       uint VideoHeight = 0,
                       FrameRate FrameRate = FrameRate._30,
                       uint VideoBitrate = 0,
                       uint AudioBitrate = 128_000,
                       bool IsInterlaced = false )
{
    /// <summary>
    /// FromProto applies this as the upper bound to each dimension separately, so a stored width of
    /// 7680 comes back as 3840.
    /// </summary>
    public const int MAX_SCREEN_SIZE = 3840;
    
    /// <summary>
    /// These four sizes are the only ones IsDefaultResolution accepts, so only they are shown by
    /// height alone in ToString.
    /// </summary>
    private static readonly Vector2<uint> RESOLUTION_360 = new ( 480,  360 );
    private static readonly Vector2<uint> RESOLUTION_480 = new ( 640,  480 );
    private static readonly Vector2<uint> RESOLUTION_720 = new ( 1280, 720 );
    private static readonly Vector2<uint> RESOLUTION_1080 = new ( 1920, 1080 );

    /// <summary>
    /// The same instance is the fourth entry of DiskDefaults.
    /// </summary>
    public static readonly Encoder DiskDefault = new ( VideoWidth: RESOLUTION_720.X, VideoHeight: RESOLUTION_720.Y, FrameRate: FrameRate._30, VideoBitrate: 10_000_000 );

    /// <summary>
    /// Each preset keeps the constructor defaults of 128000 audio bitrate and progressive scan.
    /// Within a resolution the presets differ only in bitrate or frame rate.
    /// </summary>
    public static readonly Encoder [] DiskDefaults =
    [
        new ( VideoWidth: RESOLUTION_360.X,  VideoHeight: RESOLUTION_360.Y,  FrameRate: FrameRate._30, VideoBitrate: 4_000_000 ),
        new ( VideoWidth: RESOLUTION_480.X,  VideoHeight: RESOLUTION_480.Y,  FrameRate: FrameRate._30, VideoBitrate: 4_000_000 ),
        new ( VideoWidth: RESOLUTION_720.X,  VideoHeight: RESOLUTION_720.Y,  FrameRate: FrameRate._30, VideoBitrate: 6_000_000 ),
        DiskDefault,
        new ( VideoWidth: RESOLUTION_720.X,  VideoHeight: RESOLUTION_720.Y,  FrameRate: FrameRate._30, VideoBitrate: 14_000_000 ),
        new ( VideoWidth: RESOLUTION_720.X,  VideoHeight: RESOLUTION_720.Y,  FrameRate: FrameRate._60, VideoBitrate: 16_000_000 ),
        new ( VideoWidth: RESOLUTION_1080.X, VideoHeight: RESOLUTION_1080.Y, FrameRate: FrameRate._30, VideoBitrate: 20_000_000 ),
        new ( VideoWidth: RESOLUTION_1080.X, VideoHeight: RESOLUTION_1080.Y, FrameRate: FrameRate._60, VideoBitrate: 24_000_000 )
    ];
    
    /// <summary>
    /// The same instance fills the fourth slot of RtmpDefaults, matching DiskDefault's position in
    /// DiskDefaults.
    /// </summary>
    public static readonly Encoder RtmpDefault = new ( VideoWidth: RESOLUTION_720.X, VideoHeight: RESOLUTION_720.Y, FrameRate: FrameRate._30, VideoBitrate: 2_500_000 );

    public static readonly Encoder [] RtmpDefaults =
    [
        new ( VideoWidth: RESOLUTION_360.X,  VideoHeight: RESOLUTION_360.Y,  FrameRate: FrameRate._30, VideoBitrate: 1_000_000 ),
        new ( VideoWidth: RESOLUTION_480.X,  VideoHeight: RESOLUTION_480.Y,  FrameRate: FrameRate._30, VideoBitrate: 2_000_000 ),
        new ( VideoWidth: RESOLUTION_720.X,  VideoHeight: RESOLUTION_720.Y,  FrameRate: FrameRate._30, VideoBitrate: 1_500_000 ),
        RtmpDefault,
        new ( VideoWidth: RESOLUTION_720.X,  VideoHeight: RESOLUTION_720.Y,  FrameRate: FrameRate._30, VideoBitrate: 4_000_000 ),
        new ( VideoWidth: RESOLUTION_720.X,  VideoHeight: RESOLUTION_720.Y,  FrameRate: FrameRate._60, VideoBitrate: 6_000_000 ),
        new ( VideoWidth: RESOLUTION_1080.X, VideoHeight: RESOLUTION_1080.Y, FrameRate: FrameRate._30, VideoBitrate: 6_000_000 ),
        new ( VideoWidth: RESOLUTION_1080.X, VideoHeight: RESOLUTION_1080.Y, FrameRate: FrameRate._60, VideoBitrate: 8_000_000 )
    ];
    
    /// <summary>
    /// Every field is copied as it stands, so a width above MAX_SCREEN_SIZE is written out and only
    /// clamped when FromProto reads it back.
    /// </summary>
    public RVProtoData.Recording.Types.Stream.Types.Encoder Serialize() => new ( )
    {
        FrameRate = FrameRate.ToProtoFrameRate ( ),
        IsInterlaced = IsInterlaced,
        VideoWidth = VideoWidth,
        VideoHeight = VideoHeight,
        VideoBitrate = VideoBitrate,
        AudioBitrate = AudioBitrate
    };

    /// <inheritdoc />
    public override string ToString ( )
    {
        // The letter is "i" for interlaced and "p" for progressive.
        string isInterlacedString = IsInterlaced ? "i" : "p",
               frameRateString = FrameRate.GetString ( ),
               bitrateString = VideoBitrate.BitrateToString ( ),
               heightString = VideoHeight.ToString ( );

        // A non-standard size such as 1024x768 replaces the bare height "768" with "1024x768".
        if ( !IsDefaultResolution ( ) )
        {
            heightString = $"{VideoWidth}x{VideoHeight}";
        }

        // For 1280x720 progressive, the label starts with "720p", followed by the frame-rate text
        // and the bitrate text in parentheses.
        return $"{heightString}{isInterlacedString}{frameRateString} ({bitrateString})";
    }
    
    private bool IsDefaultResolution ( )
    {
        Vector2<uint> resolution = new ( VideoWidth, VideoHeight );

        // Both components must match one of the standard sizes, so 720x480 is not treated as
        // standard even though it has a standard height.
        return resolution == RESOLUTION_360 || resolution == RESOLUTION_480 || resolution == RESOLUTION_720 || resolution == RESOLUTION_1080;
    }

    public static Encoder FromProto ( RVProtoData.Recording.Types.Stream.Types.Encoder protoEncoder )
    {
        // Zero dimensions pass through unchanged; only values above 3840 are reduced.
        uint width = Math.Min(MAX_SCREEN_SIZE,protoEncoder.VideoWidth),
             height = Math.Min(MAX_SCREEN_SIZE,protoEncoder.VideoHeight);

        FrameRate        frameRate       = protoEncoder.FrameRate.ToFrameRate ( );
        uint             videoBitrate    = protoEncoder.VideoBitrate,
                         audioBitrate    = protoEncoder.AudioBitrate;
        bool             isInterlaced    = protoEncoder.IsInterlaced;

        return new Encoder ( VideoWidth: width, VideoHeight: height, FrameRate: frameRate, VideoBitrate: videoBitrate, AudioBitrate: audioBitrate, IsInterlaced: isInterlaced );
    }

    /// <summary>
    /// Creates an Encoder from an EncoderProfile.
    /// </summary>
    public static Encoder FromEncoderProfile ( IEncoderProfile profile )
    {
        uint             width           = profile.Resolution.X,
                         height          = profile.Resolution.Y;
        FrameRate        frameRate       = profile.FrameRate;
        // The profile gives the bitrate in megabits per second, so 2.5 becomes 2500000; the cast
        // to uint drops any fractional bits.
        uint             videoBitrate    = (uint)(profile.VideoBitRate * 1_000_000);

        // Audio bitrate is fixed at 128000 and scan is always progressive, whatever the profile
        // holds. The resolution is not clamped here, unlike in FromProto.
        return new Encoder ( VideoWidth: width, VideoHeight: height, FrameRate: frameRate, VideoBitrate: videoBitrate, AudioBitrate: 128_000, IsInterlaced: false );
    }
}
