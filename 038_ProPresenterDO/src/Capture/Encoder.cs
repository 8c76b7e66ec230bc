/*
 * Describes one encoder setting as an immutable record, with fixed preset lists for disk recording
 * and for streaming. Serialize copies every field into the protobuf stream encoder message
 * unchanged. FromProto reads that message back, limiting width and height to MAX_SCREEN_SIZE.
 * FromEncoderProfile builds a setting from an encoder profile. ToString turns a setting into a
 * short label for display.
 */
using Pro.Common.Utility;
using Pro.Common.Mathematics ;
using Stream_Encoder = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Encoder;
using ProPresenter.DO.Resi ;

namespace ProPresenter.DO.Capture ;

/// <summary>
/// With no arguments, width, height and video bitrate are all zero. Audio defaults to 128_000 and
/// scanning to progressive.
/// </summary>
public record Encoder(uint VideoWidth = 0, uint VideoHeight = 0, FrameRate FrameRate = FrameRate._30, uint VideoBitrate = 0, uint AudioBitrate = 128_000, bool IsInterlaced = false)
{
	/// <summary>
	/// These four sizes build the presets, and ToString also uses them to decide whether height
	/// alone is enough for the label.
	/// </summary>
	private static readonly Vector2<uint> RESOLUTION_360  = new Vector2<uint>(480,  360);
	private static readonly Vector2<uint> RESOLUTION_480  = new Vector2<uint>(640,  480);
	private static readonly Vector2<uint> RESOLUTION_720  = new Vector2<uint>(1280, 720);
	private static readonly Vector2<uint> RESOLUTION_1080 = new Vector2<uint>(1920, 1080);

	public static readonly Encoder DiskDefault     = new Encoder(RESOLUTION_720.X, RESOLUTION_720.Y, FrameRate._30, 10_000_000);
	public static readonly Encoder StreamingDefault= new Encoder(RESOLUTION_720.X, RESOLUTION_720.Y, FrameRate._30,  2_500_000);

	public const        int MAX_SCREEN_SIZE = 3840;

	#region Defaults
	/// <summary>
	/// The preset arrays hold the DiskDefault and StreamingDefault instances themselves, so each
	/// array contains its default.
	/// </summary>
	public static readonly Encoder[] DiskDefaults = new[]
	{
		new Encoder(RESOLUTION_360 .X, RESOLUTION_360 .Y, FrameRate._30,  4_000_000),
		new Encoder(RESOLUTION_480 .X, RESOLUTION_480 .Y, FrameRate._30,  4_000_000),
		new Encoder(RESOLUTION_720 .X, RESOLUTION_720 .Y, FrameRate._30,  6_000_000),
		DiskDefault,
		new Encoder(RESOLUTION_720 .X, RESOLUTION_720 .Y, FrameRate._30, 14_000_000),
		new Encoder(RESOLUTION_720 .X, RESOLUTION_720 .Y, FrameRate._60, 16_000_000),
		new Encoder(RESOLUTION_1080.X, RESOLUTION_1080.Y, FrameRate._30, 20_000_000),
		new Encoder(RESOLUTION_1080.X, RESOLUTION_1080.Y, FrameRate._60, 24_000_000),
	},
	StreamingDefaults = new[]
	{
		new Encoder(RESOLUTION_360. X, RESOLUTION_360 .Y, FrameRate._30,  1_000_000),
		new Encoder(RESOLUTION_480 .X, RESOLUTION_480 .Y, FrameRate._30,  2_000_000),
		new Encoder(RESOLUTION_720 .X, RESOLUTION_720 .Y, FrameRate._30,  1_500_000),
		StreamingDefault,
		new Encoder(RESOLUTION_720 .X, RESOLUTION_720 .Y, FrameRate._30,  4_000_000),
		new Encoder(RESOLUTION_720 .X, RESOLUTION_720 .Y, FrameRate._60,  6_000_000),
		new Encoder(RESOLUTION_1080.X, RESOLUTION_1080.Y, FrameRate._30,  6_000_000),
		new Encoder(RESOLUTION_1080.X, RESOLUTION_1080.Y, FrameRate._60,  8_000_000)
	};
	#endregion

	#region Serialization
	public Stream_Encoder Serialize() =>
		new Stream_Encoder
		{
			FrameRate     = FrameRate.ToProtoFrameRate(),
			IsInterlaced  = IsInterlaced,
			VideoWidth    = VideoWidth,
			VideoHeight   = VideoHeight,
			VideoBitrate  = VideoBitrate,
			AudioBitrate  = AudioBitrate
		};

	/// <summary>
	/// For example, 1280x720 progressive gives "720p", then the frame-rate description, then the
	/// bitrate text in parentheses.
	/// </summary>
	public override string ToString()
	{
		string interlaced = IsInterlaced ? "i" : "p";
		string frameRate  = FrameRate.GetEnumDescription(); 
		string bitrate    = VideoBitrate.BitrateToString();
		string resolution = VideoHeight.ToString();
		// Any size other than the four presets gets full width-by-height, so 1024x768 interlaced
		// starts "1024x768i".
		if (!IsDefaultResolution()) resolution = $"{VideoWidth}x{VideoHeight}";
		return $"{resolution}{interlaced}{frameRate} ({bitrate})";
	}

	private bool IsDefaultResolution()
	{
		var res = new Vector2<uint>(VideoWidth, VideoHeight);
		return res == RESOLUTION_360 ||
			   res == RESOLUTION_480 ||
			   res == RESOLUTION_720 ||
			   res == RESOLUTION_1080;
	}


	public static Encoder FromProto(Stream_Encoder protoEncoder)
	{
		// Both dimensions are capped at 3840, so a width of 4096 becomes 3840 and a height of 4000
		// becomes 3840. The bitrates are copied without any check.
		uint   videoWidth    = Math.Min(MAX_SCREEN_SIZE, protoEncoder.VideoWidth);
		uint   videoHeight   = Math.Min(MAX_SCREEN_SIZE, protoEncoder.VideoHeight);
		var    frameRate     = protoEncoder.FrameRate.ToFrameRate();
		uint   videoBitrate  = protoEncoder.VideoBitrate;
		uint   audioBitrate  = protoEncoder.AudioBitrate;
		bool   isInterlaced  = protoEncoder.IsInterlaced;

		return new Encoder(videoWidth, videoHeight, frameRate, videoBitrate, audioBitrate, isInterlaced);
	}

	public static Encoder FromEncoderProfile(IEncoderProfile profile)
	{
		uint      videoWidth    = profile.Resolution.X;
		uint	  videoHeight   = profile.Resolution.Y;
		FrameRate FrameRate     = profile.FrameRate;
		// The profile rate is scaled by one million and the fraction is dropped by the cast, so
		// 2.5 becomes 2_500_000.
		uint      videoBitrate  = (uint)(profile.VideoBitRate *1_000_000);

		// Profiles carry no audio or scan setting, so these are fixed at 128_000 and progressive.
		return new Encoder(videoWidth, videoHeight, FrameRate, videoBitrate, 128_000, false);
	}
	#endregion
}
