/*
 * Analytics event reporting capture preset counts at startup, copied into the StartupCapture
 * protobuf message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.Capture;

public record StartupCaptureEvent(
	int PresetCount,
	int DiskPresetCount,
	int RtmpPresetCount,
	int ResiPresetCount
) : IAnalyticEvent
{
	/// <summary>
	/// Each count goes unchanged into its same-named plural field, with no check that the disk,
	/// RTMP and Resi counts add up to PresetCount.
	/// </summary>
	public IMessage Serialize() =>
		ProtoEventExtensions.Build(e => e.StartupCapture = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Capture()
		{
			PresetsCount = PresetCount,
			DiskPresetsCount = DiskPresetCount,
			RtmpPresetsCount = RtmpPresetCount,
			ResiPresetsCount = ResiPresetCount,
		});
}
