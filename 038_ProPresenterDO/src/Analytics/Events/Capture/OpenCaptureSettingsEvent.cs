/*
 * Analytics event recording that the capture UI was shown, carrying the source it was opened from.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Capture;

public record OpenCaptureSettingsEvent(CaptureShownSource Source) : IAnalyticEvent
{
	/// <summary>
	/// Sets only the UiCaptureShown field on the message that Build hands to the lambda, with
	/// Source converted by ToProto.
	/// </summary>
	public IMessage Serialize() =>
		ProtoEventExtensions.Build(e => e.UiCaptureShown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Capture()
		{
			Source = Source.ToProto()
		});
}
