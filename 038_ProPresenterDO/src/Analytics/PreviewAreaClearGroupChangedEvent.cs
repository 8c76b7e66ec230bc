/*
 * Reports a count for a change to the preview area's clear groups. Publish wraps it in a record
 * for EventPublisher, and Serialize copies it unchanged into the analytics message.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using AnalyticsEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

public record PreviewAreaClearGroupChangedEvent(int Count) : IAnalyticEvent
{
	/// <summary>
	/// Any int is accepted, including zero or negative.
	/// </summary>
	public static void Publish(int count)
		=> EventPublisher.Publish(new PreviewAreaClearGroupChangedEvent(count));

	public Google.Protobuf.IMessage Serialize()
	{
		return ProtoEventExtensions.Build(e =>
		{
			e.UiPreviewAreaClearGroupsChanged = new PreviewAreaClearGroupsChanged
			{
				Count = Count,
			};
		});
	}
}
